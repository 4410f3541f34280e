/*
 * Stores and loads customer records in the TCustomerInfo table, as one part of the shared DataCRUD
 * class. SaveCustomerInfo gathers named values through DbFunc and turns them into a single upsert
 * statement. It then passes the resulting ID to SaveCustomerImageData, which writes the image in a
 * separate statement. GetCustomerInfo reads one row and maps its columns onto a CustomerInfo,
 * while GetCustomerImageData reads only the image bytes. DeleteCustomers turns an ID array into a
 * list string and hands it to DeleteCustomersByIdList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using ZalneNex.Db;

using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// Returns the saved customer's ID, or 0 when the upsert gave back no integer ID or the
        /// image step reported no success. On success the ID is also written back into info.ID, so
        /// a newly inserted customer's object carries its new identity.
        /// </summary>
        public static int SaveCustomerInfo(CustomerInfo info)
        {
            string sql = "";
            int nID = 0;

            string sqlFields = "", sqlParams = "", sqlUpdate = "";
            object lastId = null;

            // No collection is passed between these DbFunc calls, so the order matters: start the
            // set, add each value, build the SQL fragments, then take the parameter array.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameter("ID", info.ID);
            DbFunc.SqlParameter("Reference", info.Reference);
            DbFunc.SqlParameter("Name", info.Name);
            DbFunc.SqlParameter("InnerCode", info.InnerCode);
            DbFunc.SqlParameter("Card", info.Card);
            DbFunc.SqlParameter("OrderNo", info.OrderNo);
            DbFunc.SqlParameter("TaxID", info.TaxID);
            DbFunc.SqlParameter("CreditLimit", info.CreditLimit);
            DbFunc.SqlParameter("FirstName", info.FirstName);
            DbFunc.SqlParameter("LastName", info.LastName);
            DbFunc.SqlParameter("Gender", info.Gender);
            DbFunc.SqlParameter("Phone", info.Phone);
            DbFunc.SqlParameter("Email", info.Email);
            DbFunc.SqlParameter("ImageName", info.ImageName);
            DbFunc.SqlParameter("Address1", info.Address1);
            DbFunc.SqlParameter("Address2", info.Address2);
            DbFunc.SqlParameter("Zipcode", info.Zipcode);
            DbFunc.SqlParameter("City", info.City);
            DbFunc.SqlParameter("Country", info.Country);
            DbFunc.SqlParameter("Visible", info.Visible);
            DbFunc.SqlParameter("Memo", info.Memo);

            // ID is named here because the statement below uses @ID only in its WHERE clauses and
            // as the returned value.
            DbFunc.SqlParameterSql(ref sqlFields, ref sqlParams, ref sqlUpdate, new string[] { "ID" });

            // {0} and {1} become the INSERT column and value lists, and {2} the UPDATE SET list.
            // Both branches end in a SELECT so ExecuteScalar always gets the ID: the existing @ID
            // after an update, or the new identity after an insert. For example, info.ID 0 with no
            // matching row inserts and returns the generated ID.
            sql = string.Format(""
                + "IF EXISTS (SELECT ID FROM TCustomerInfo WHERE ID = @ID)"
                + " BEGIN UPDATE TCustomerInfo SET {2} WHERE ID = @ID; SELECT @ID; END"
                + " ELSE"
                + " BEGIN INSERT INTO TCustomerInfo ({0}) VALUES ({1}); SELECT CAST(SCOPE_IDENTITY() AS int); END",
                sqlFields, sqlParams, sqlUpdate);

            lastId = DbHelperSQL.ExecuteScalar(sql, DbFunc.SqlParameterArray());

            // Only a boxed int is accepted, so a null or DBNull result leaves nID at 0.
            if (lastId is int)
            {
                nID = (int)lastId;
            }

            if (nID == 0)
            {
                // 主键冲突 或者 发码顺序 等其他原因导致插入失败 此时不能按正常流程返回结果
                return 0;
            }

            info.ID = nID;

            // nID is reused here for the image result, so the customer's ID is read back from
            // info.ID.
            nID = SaveCustomerImageData(info);
            if (nID > 0)
            {
                return info.ID;
            }

            return 0;
        }

        /// <summary>
        /// Returns the stored ImageData bytes, or null when the column holds DBNull.
        /// </summary>
        public static byte[] GetCustomerImageData(int nID)
        {
            string sql = "";
            
            sql = "SELECT ImageData FROM TCustomerInfo WHERE ID = " + nID;
            object binData = DbHelperSQL.ExecuteScalar(sql, new SqlParameter[0]);
            
            // 取出Blob
            if (binData != DBNull.Value)
            {
                return (byte[])binData;
            }
            return null;
        }

        /// <summary>
        /// Returns 1 without touching the database when the image was not modified. Otherwise it
        /// returns whatever ExecuteSql gives, and SaveCustomerInfo counts only a value above 0 as
        /// success.
        /// </summary>
        public static int SaveCustomerImageData(CustomerInfo info)
        {
            int retVal = 1;

            if (info.ImageModified)
            {
                string sql = null;
                List<SqlParameter> pms;
                SqlParameter pm;

                // Write our image back to the database.
                sql = string.Format("UPDATE TCustomerInfo SET ImageName = @ImageName, ImageData = @ImageData WHERE ID = @ID");
                pms = new List<SqlParameter>();
                pms.Add(new SqlParameter("@ID", info.ID));
                pms.Add(new SqlParameter("@ImageName", info.ImageName));

                // The parameter size is the byte length, or 0 when there is no image; a null image
                // is written as DBNull, which clears the column.
                pm = new SqlParameter("@ImageData", SqlDbType.Image, info.ImageData != null ? info.ImageData.Length : 0);
                if (info.ImageData != null)
                {
                    pm.Value = info.ImageData;
                }
                else
                {
                    pm.Value = DBNull.Value;
                }
                pms.Add(pm);

                retVal = DbHelperSQL.ExecuteSql(sql, pms.ToArray());
            }

            return retVal;
        }
        
        /// <summary>
        /// Fetches the row by ID and maps it; returns null when no row comes back.
        /// </summary>
        public static CustomerInfo GetCustomerInfo(int nID)
        {
            string sql = "";

            sql = "SELECT * FROM TCustomerInfo WHERE ID = " + nID;
            DataRow dr = DbHelperSQL.ExecuteDataRow(sql);
            if (null != dr)
            {
                return (CustomerInfo)GetCustomerInfo(dr);
            }
            return null;
        }

        /// <summary>
        /// Numeric columns fall back to 0 when they cannot be converted. String columns become null
        /// for DBNull, because `as string` yields null for any non-string value. TaxRate,
        /// CurrentDebt and DebtDate are read here but never written by SaveCustomerInfo.
        /// </summary>
        public static CustomerInfo GetCustomerInfo(DataRow dr)
        {
            CustomerInfo info = new CustomerInfo();
            info.ID = DataFunc.ObjectToInt(dr["ID"], 0);
            
            info.Name = dr["Name"] as string;
            info.LastName = dr["LastName"] as string;
            info.FirstName = dr["FirstName"] as string;
            
            info.OrderNo = DataFunc.ObjectToInt(dr["OrderNo"], 0);
            
            info.InnerCode = dr["InnerCode"] as string;
            
            info.Gender = DataFunc.ObjectToInt(dr["Gender"], 0);
            
            info.Visible = DataFunc.ObjectToInt(dr["Visible"], 0);
            
            info.Email = dr["Email"] as string;
            info.Phone = dr["Phone"] as string;
            
            info.Address1 = dr["Address1"] as string;
            info.Address2 = dr["Address2"] as string;
            
            info.City = dr["City"] as string;
            info.Country = dr["Country"] as string;
            info.Zipcode = dr["Zipcode"] as string;
            
            info.TaxID = DataFunc.ObjectToInt(dr["TaxID"], 0);
            info.TaxRate = DataFunc.ObjectToDecimal(dr["TaxRate"], 0);
            
            info.Reference = dr["Reference"] as string;
            info.Memo = dr["Memo"] as string;
            
            info.CurrentDebt = DataFunc.ObjectToDecimal(dr["CurrentDebt"], 0);
            // A missing or unconvertible DebtDate becomes DataConst.INVALID_DATETIME_ARG.
            info.DebtDate = DataFunc.ObjectToDTExclusive(dr["DebtDate"],DataConst.INVALID_DATETIME_ARG);
            
            info.ImageName = dr["ImageName"] as string;
            
            info.Card = dr["Card"] as string;
            
            info.CreditLimit = DataFunc.ObjectToDecimal(dr["CreditLimit"], 0);

            return info;
        }
        
        /// <summary>
        /// Returns false without deleting anything when the built list is empty, for example when
        /// no IDs are passed.
        /// </summary>
        public static bool DeleteCustomers(params int[] nIDs )
        {
            string nIDList = DataFunc.IntArrayToIdList(nIDs);
            if (String.Empty == nIDList)
            {
                return false;
            }

            return DeleteCustomersByIdList(nIDList);
        }
    }
}

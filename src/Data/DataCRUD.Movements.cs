/*
 * Applies movement documents to an in-memory stock table, and reads and deletes movement records
 * in the database. UpdateStock walks a document's detail rows and changes each product's Qty and
 * QtyPre at one location, or at two opposite ways for a Crossing, adding stock rows as needed.
 * GetMovementInfo maps a Movement header row into a model and loads its MovementInfo detail rows
 * with a second query. DeleteMovement builds an ID list and removes details before headers, only
 * where UnAudit is 0.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Data;

namespace eldaVex.Data {
    public partial class DataCRUD {


        #region 删除/更新

        /// <summary>
        /// oList and oIn are cast to DataTable; oList is searched with Find using product ID then
        /// location, so its primary key must have that shape and order.
        /// </summary>
        static void UpdateStock(object oList, object oIn, MovementType Type, int nLocation1, int nLocation2,
            bool isClearInMovementID) {
            System.Data.DataRow row = null;
            foreach (DataRow drIn in ((DataTable)oIn).Rows) {
                int nSign;
                // The sign depends on direction and on whether the document is being cleared: out
                // types add when applied normally and subtract when cleared, in types do the
                // reverse, and any other type adds. For example, a normal In_Purchase of 5 gives
                // nSign -1, so Qty drops by 5.
                switch (Type)
                {
                    case MovementType.Out_Sale:
                    case MovementType.Out_Refund:
                    case MovementType.Out_Breakage:
                    case MovementType.Out_Movement:
                    case MovementType.Crossing:
                        if (isClearInMovementID)
                            nSign = -1;
                        else
                            nSign = 1;
                        break;
                    case MovementType.In_Purchase:
                    case MovementType.In_Refund:
                    case MovementType.In_Movement:
                        if (!isClearInMovementID)//正常的单据
                            nSign = -1;
                        else
                            nSign = 1;
                        break;
                    default:
                        nSign = 1;
                        break;
                }
            
                int nProd = (int)drIn["ID"];
                row = ((DataTable)oList).Rows.Find(new object[] { nProd, nLocation1 });
                // A product with no stock row at this location gets a new one, which is added
                // before its quantities are updated.
                if (row == null)
                {
                    row = ((DataTable)oList).NewRow();
                    row["Location_ID"] = nLocation1;
                    row["Prod_ID"] = drIn["ID"];
                    ((DataTable)oList).Rows.Add(row);
                }

                // InMovementID is copied only while clearing with a positive sign, which covers in
                // types and the default case.
                if (nSign != -1 && isClearInMovementID)
                    row["InMovementID"] = drIn["InMovementID"];
                row["Qty"] = (decimal)row["Qty"] + nSign * (decimal)drIn["Qty"];
                row["QtyPre"] = (decimal)row["QtyPre"] + nSign * (decimal)drIn["QtyPre"];

                // Only Crossing touches a second location; every other type stops after
                // nLocation1.
                if (Type != MovementType.Crossing)
                    continue;

                row = ((DataTable)oList).Rows.Find(new object[] { nProd, nLocation2 });
                if (row == null)
                {
                    row = ((DataTable)oList).NewRow();
                    row["Location_ID"] = nLocation2;
                    row["Prod_ID"] = drIn["ID"];
                    ((DataTable)oList).Rows.Add(row);
                }

                if (isClearInMovementID)
                    row["InMovementID"] = drIn["InMovementID"];
                // The second location gets the opposite sign of nLocation1, so a reversal
                // undoes what the document applied.
                row["Qty"] = (decimal)row["Qty"] - nSign * (decimal)drIn["Qty"];
                row["QtyPre"] = (decimal)row["QtyPre"] - nSign * (decimal)drIn["QtyPre"];
            }
        }
        #endregion       

        #region 取得/查询
        /// <summary>
        /// 取得单据
        /// </summary>
        public static eldaVex.Data.Model.MovementInfo GetMovementInfo(int nID) {
            // The integer ID is formatted straight into the query; a missing row gives null
            // instead of a model.
            System.Data.DataRow row = Db.ExecuteDataRow(string.Format("SELECT*FROM[Movement]WHERE[ID]={0}", nID));
            return row != null ? GetMovementInfo(row) : null;
        }

        /// <summary>
        /// 取得单据
        /// </summary>
        public static eldaVex.Data.Model.MovementInfo GetMovementInfo(System.Data.DataRow dr) {
            Data.Model.MovementInfo loI = new eldaVex.Data.Model.MovementInfo();
            loI.ID = (int)ZalneNex.Db.DbFunc.IsNull(dr["ID"], 0);
            loI.Type = (int)ZalneNex.Db.DbFunc.IsNull(dr["Type"], 0);
            loI.SubType = (int)ZalneNex.Db.DbFunc.IsNull(dr["SubType"], 0);
            loI.LocationID1 = (int)ZalneNex.Db.DbFunc.IsNull(dr["LocationID1"], 0);
            loI.LocationID2 = (int)ZalneNex.Db.DbFunc.IsNull(dr["LocationID2"], 0);
            // Unlike most fields, Ticket and OperateDate are cast directly with no fallback value.
            loI.Ticket = (int)dr["Ticket"];
            loI.Operator = dr["Operator"] as string;
            loI.OperateDate = (DateTime)dr["OperateDate"];
            loI.Count = (decimal)ZalneNex.Db.DbFunc.IsNull(dr["Count"], new decimal());
            loI.Total = (decimal)ZalneNex.Db.DbFunc.IsNull(dr["Total"], new decimal());
            loI.Memo = dr["Memo"] as string;
            // Detail rows come from a separate query keyed by the header ID, so each call runs one
            // more query.
            string sql = string.Format("SELECT*FROM[MovementInfo]WHERE[ID]={0}", loI.ID);
            loI.ProductDetail = Db.ExecuteDataTable(sql);
            loI.Tag = (int)ZalneNex.Db.DbFunc.IsNull(dr["Tag"], 0);
            return loI;
        }

        /// <summary>
        /// 删除多个单据
        /// </summary>
        public static bool DeleteMovement(params int[] nIDs)
        {
            string strIDs = nIDs.Int32ArrayToSqlCollection();
            // An empty ID list means nothing to delete, so this reports success without touching
            // the database.
            if (strIDs == "")
            {
                return true;
            }
            return DeleteMovement(strIDs);
        }

        /// <summary>
        /// 删除多个单据
        /// </summary>
        public static bool DeleteMovement(string strIDs)
        {
            // Any character besides digits, commas, minus signs and spaces rejects the list; "3,7"
            // passes, "3;7" returns false.
            if (string.IsNullOrEmpty(strIDs) || strIDs.Any(c => (c < '0' || c > '9') && c != ',' && c != '-' && c != ' '))
                return false;
            // Details are deleted first because their subquery reads Movement; deleting headers
            // first would leave the details behind.
            string sql = string.Format("DELETE[MovementInfo]WHERE[ID]IN(SELECT[ID]FROM[Movement]WHERE[ID]IN({0})AND[UnAudit]=0);DELETE[Movement]WHERE[ID]IN({0})AND[UnAudit]=0", strIDs);
            // Returns true when the reported affected-row count is positive.
            return Db.ExecuteNonQuery(sql, new SqlParameter[0]) > 0;
        }
        #endregion
    }
}

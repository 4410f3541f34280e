/*
 * Reads, maps and deletes product records, and saves product button images, by running commands
 * from SQLCMD.GetCmd through DBA against LocalCenter.DBA. The ID and barcode lookups each format a
 * value into a fetched command and pass the returned row to the DataRow overload, which builds the
 * ProductInfo. Deleting an int array joins the IDs into a comma list and hands it to the string
 * overload. That overload checks the characters, reads the matching rows, runs a delete chosen by
 * location, and, when that delete affects rows, runs further deletes by the collected IDs and
 * barcodes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using eldaVex.Data.Model;
using ZalneNex;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 產品設置 - 按鈕圖片存檔
        /// </summary>
        /// <param name="info">產品資料</param>
        /// <returns></returns>
        public static int SaveProductImageData(ProductInfo info)
        {
            // n starts at 1, so a product whose image was not modified returns 1 without any
            // database call.
            int n = 1;
            string sql = "";

            List<SqlParameter> sqlParaList = null;
            SqlParameter sqlParaImageData;

            if (info.ImageModified == true)
            {
                sqlParaList = new List<SqlParameter>();
                sqlParaList.Add(new SqlParameter("@ID", info.ID));

                // @ImageName is added only when image bytes exist, so clearing an image sends just
                // @ID and @ImageData.
                if (info.ImageData != null)
                {
                    sqlParaList.Add(new SqlParameter("@ImageName", info.ImageName));
                }
                
                // The parameter size is the byte length of the image, or 0 when there is none; for
                // example, a 2048-byte image gives size 2048.
                sqlParaImageData = 
                    new SqlParameter("@ImageData",
                        SqlDbType.Image, 
                            info.ImageData != null 
                                ? info.ImageData.Length : 0);

                if (info.ImageData != null)
                {
                    sqlParaImageData.Value = info.ImageData;
                }
                else
                {
                    // A null image is sent as DBNull.Value rather than a C# null, so the column is
                    // written as SQL NULL.
                    sqlParaImageData.Value = DBNull.Value;
                }

                sqlParaList.Add(sqlParaImageData);

                sql = SQLCMD.GetCmd("SaveProductImageData");

                // The result of DBA.ExecuteNonQuery is returned unchanged to the caller.
                n = DBA.ExecuteNonQuery(LocalCenter.DBA, sql, sqlParaList.ToArray());
            }



            return n;
        }

        /// <summary>
        /// 依id取得產品資料
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static ProductInfo GetProductInfo(int nID)
        {
            // The ID is formatted straight into the command text; a null row makes this return
            // null instead of a ProductInfo.
            DataRow row = (DataRow)DBA.GetDataRow(LocalCenter.DBA,
                   string.Format(SQLCMD.GetCmd("GatProduct4ID"), nID));

            if (row != null)
            {
                return GetProductInfo(row);
            }
            return null;
        }

        /// <summary>
        /// 依barcode 取得產品資料
        /// </summary>
        /// <param name="strBarcode"></param>
        /// <returns></returns>
        public static ProductInfo GetProductInfo(string strBarcode)
        {
            // Doubling each single quote is how SQL writes a quote inside a string literal, so a
            // barcode like A'1 is sent as A''1; a null barcode stays null.
            string barcode = strBarcode != null ? strBarcode.Replace("'", "''") : null;

            DataRow row = (DataRow)DBA.GetDataRow(LocalCenter.DBA,
                  string.Format(SQLCMD.GetCmd("GatProduct4Barcode"), barcode));

            if (row != null)
            {
                return GetProductInfo(row);
            }
            return null;
        }

        /// <summary>
        /// 取得map DataRow 到ProductInfo
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static ProductInfo GetProductInfo(DataRow dr)
        {
            ProductInfo info = null;

            info = new ProductInfo();

            // Numeric columns go through DBA.GetInt32 or DBA.GetDecimal with 0 as the second
            // argument, while text columns use 'as string', which turns DBNull into null.
            info.ID = (int)DBA.GetInt32(dr["ID"], 0);
            info.CategoryID = (int)DBA.GetInt32(dr["CategoryID"], 0);
            info.ButtonText1 = dr["ButtonText1"] as string;
            info.ButtonText2 = dr["ButtonText2"] as string;
            info.Name = dr["name"] as string;
            info.Barcode = dr["barcode"] as string;
            info.Memo = dr["memo"] as string;
            info.Reference = dr["reference"] as string;
            info.BuyPrice = (decimal)DBA.GetDecimal(dr["BuyPrice"], 0);
            info.InnerCode = dr["InnerCode"] as string;
            info.SellPrice = (decimal)DBA.GetDecimal(dr["SellPrice"], 0);
            info.TaxID = (int)DBA.GetInt32(dr["TaxID"], 0);
            info.TaxRate = (decimal)DBA.GetDecimal(dr["TaxRate"], 0);
            info.SellTaxPrice = (decimal)DBA.GetDecimal(dr["SellTaxPrice"], 0);
            info.OnSale = (int)DBA.GetInt32(dr["OnSale"], 0);
            info.Inventory = (decimal)DBA.GetDecimal(dr["Inventory"], 0);
            info.Minimum = (decimal)DBA.GetDecimal(dr["Minimum"], 0);
            info.Maximum = (decimal)DBA.GetDecimal(dr["Maximum"], 0);
            info.VariablePrice = (int)DBA.GetInt32(dr["VariablePrice"], 0);
            info.IncludeCagegory = (int)DBA.GetInt32(dr["IncludeCategory"], 0);
            info.ServiceItem = (int)DBA.GetInt32(dr["ServiceItem"], 0);
            info.TextTipMessage = dr["TextTipMessage"] as string;
            info.OrderNo = (int)DBA.GetInt32(dr["OrderNo"], 0);
            info.ButtonColor = (int)DBA.GetInt32(dr["ButtonColor"], 0);
            info.ButtonColor2 = (int)DBA.GetInt32(dr["ButtonColor2"], 0);
            info.ImageName = dr["ImageName"] as string;

            return info;
        }

        /// <summary>
        /// 依傳入的IDs刪除產品
        /// </summary>
        /// <param name="nIDs">被選取的ID</param>
        /// <param name="nLocationID">目前分店</param>
        /// <returns></returns>
        public static bool DeleteProducts(int[] nIDs, int nLocationID)
        {
            // Array.ConvertAll throws on a null array; an empty array joins to an empty string,
            // which this method rejects with false.
            string Ids = string.Join(",",
                Array.ConvertAll<int, string>(nIDs, new Converter<int, string>(n => n.ToString())));

            if (GlobalHelper.IsNullOrWhiteSpace(Ids))
            {
                return false;
            }
            
            return DeleteProducts(Ids, nLocationID);
        }
        

        /// <summary>
        /// 依傳入的IDs刪除產品。Ids:1, 2, 3
        /// </summary>
        /// <param name="strIDs">被選取的ID</param>
        /// <param name="nLocationID">目前分店</param>
        /// <returns></returns>
        public static bool DeleteProducts(string strIDs, int nLocationID)
        {
            string sql = "";

            if (strIDs == null)
            {
                return false;
            }

            // Only digits, commas and spaces pass this check, so "1, 2, 3" goes on while "1;2"
            // returns false before any query runs.
            foreach (char c in strIDs)
            {
                if ((c < '0' || c > '9') && c != ',' && c != ' ')
                {
                    return false;
                }
            }

            // The rows are read before any delete runs, and their IDs and barcodes are used for
            // the follow-up deletes further down.
            DataTable dt = DBA.GetDataTable(LocalCenter.DBA, SQLCMD.GetCmd("GetProductByInCodition"), strIDs);

            if (dt == null || dt.Rows.Count <= 0)
            {
                return false;
            }

            int nOption = 0;

            // A location of 0 selects the delete command that takes only the ID list; any other
            // value also passes the location to the location-specific command.
            if (nLocationID == 0)
            {
                sql = string.Format(SQLCMD.GetCmd("DeleteProduct"), strIDs);
            }
            else
            {
                sql = string.Format(SQLCMD.GetCmd("DeleteProductByLocation"), strIDs, nLocationID);
            }
            

            nOption = DBA.ExecuteNonQuery(LocalCenter.DBA, sql);

            // The follow-up deletes run only when the first delete affected rows. nOption is
            // overwritten by each later command, so the return value reflects the last command
            // that ran.
            if (nOption > 0)
            {
                List<int> ids = new List<int>();
                List<int> barcodes = new List<int>();
                List<string> keys = new List<string>();

                foreach (DataRow dataRow in dt.Rows)
                {
                    int ID = (int)DBA.GetInt32(dataRow["ID"], 0);
                    // The barcode column is read as an integer defaulting to 0, and a 0 barcode is
                    // left out of the barcode delete.
                    int nBarcode = (int)DBA.GetInt32(dataRow["barcode"], 0);
                    
                    // The ID-barcode key removes repeated pairs only. Rows (1, 500) and (2, 500)
                    // give the keys "1-500" and "2-500", so barcodes becomes [500, 500].
                    string key = string.Format("{0}-{1}", ID, nBarcode);
                                        
                    if (!ids.Contains(ID))
                    {
                        ids.Add(ID);
                    }

                    if (nBarcode != 0)
                    {
                        if (!keys.Contains(key))
                        {
                            keys.Add(key);
                            barcodes.Add(nBarcode);
                        }
                    }                    

                }

                // The ID list is rebuilt from the fetched rows, so IDs that the earlier query did
                // not return are left out of this delete.
                string Ids = string.Join(",",
                ids.ConvertAll<string>(n => n.ToString()).ToArray());

                //Ids:1, 2, 3
                sql = string.Format(SQLCMD.GetCmd("DeleteProduct4IDs"), Ids);
                nOption = DBA.ExecuteNonQuery(LocalCenter.DBA, sql);


                // When no row had a non-zero barcode, the barcode delete is skipped and the result
                // comes from the ID-list delete.
                if (barcodes.Count > 0)
                {
                    string BarcodeIDs = string.Join(",",
                        barcodes.ConvertAll<string>(n => n.ToString()).ToArray());

                    //BarcodeIDs:1, 2, 3
                    sql = string.Format(SQLCMD.GetCmd("DeleteBarcode4IDs"), BarcodeIDs);
                
                    nOption = DBA.ExecuteNonQuery(LocalCenter.DBA, sql);
                }
                
            }
            

            // True means the last command that ran affected at least one row.
            return nOption > 0;
        }
        
    }
}

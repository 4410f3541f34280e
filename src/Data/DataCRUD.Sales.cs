/*
 * Database access for sales records, product images and ticket numbers, built as static methods on
 * the shared DataCRUD partial class. Saving a sale takes two round trips: a header upsert into
 * tSale that yields the row ID, then one batch that rewrites that sale's tSaleDetail and tSalePay
 * rows. Header values pass through the parameter state held inside ZalneNex.Db.DbFunc, so
 * PrepareSaleValue must run before SqlParameterSql and SqlParameters are read. Loading a sale goes
 * the other way: one tSale row, then its detail, payment and customer data.
 */
using eldaVex.Data.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// Reads the stored image bytes for one goods ID; a database NULL in UNCompressedImageData
        /// comes back as null.
        /// </summary>
        public static byte[] GetImageData2(int nID)
        {
            string strSql;
            object obj;
            strSql = "select UNCompressedImageData from tGoodsBlobs where GoodsID=" + nID;
            obj = ZalneNex.Db.DbFunc.ExecuteScalar(Data.DcDataBase.Getconn(), strSql);
            if (obj != DBNull.Value)
                return (byte[])obj;
            return null;
        }

        /// <summary>
        /// 保存图像数据
        /// </summary>
        /// <param name="info">商品实体类</param>
        /// <returns>返回0保存失败，返回1保存成功</returns>
        public static int SaveImageData2(GoodsInfo info)
        {
            // Starts at 1 so an unmodified image counts as a successful save without touching the
            // database.
            int nRet = 1;
            string strSql;
            List<SqlParameter> lsSqlParm;
            SqlParameter sqlParm;

            if (info.ImageModified)
            {
                // A single batch that updates the existing tGoodsBlobs row for the goods ID, or
                // inserts one when none exists.
                strSql = "if exists(select 1 from tGoodsBlobs where GoodsID=@GoodsID) update tGoodsBlobs set ImageName=@ImageName,UNCompressedImageData=@UNCompressedImageData where GoodsID=@GoodsID" +
                    " else insert into tGoodsBlobs (ImageName,UNCompressedImageData,GoodsID) values (@ImageName, @UNCompressedImageData, @GoodsID)";

                lsSqlParm = new List<SqlParameter>();
                lsSqlParm.Add(new SqlParameter("@GoodsID", info.GoodsID));
                lsSqlParm.Add(new SqlParameter("@ImageName", info.ImageName));
                // The parameter size follows the byte count, for example 2048 for a 2048-byte
                // image, and is 0 when there is no image.
                sqlParm = new SqlParameter("@UNCompressedImageData", SqlDbType.Image, info.ImageData != null ? info.ImageData.Length : 0);
                if (info.ImageData == null)
                {
                    // A null image is written as a database NULL, which GetImageData2 reads back
                    // as null.
                    sqlParm.Value = DBNull.Value;
                }
                else
                {
                    sqlParm.Value = info.ImageData;
                }
                lsSqlParm.Add(sqlParm);
                // On this path the return value is whatever ExecuteNonQuery reports, not the fixed
                // 1.
                nRet = ZalneNex.Db.DbFunc.ExecuteNonQuery(Data.DcDataBase.Getconn(), strSql, lsSqlParm.ToArray());
            }
            return nRet;
        }

        /// <summary>
        /// 取得新的单据号
        /// </summary>
        /// <returns>新的单据号</returns>
        public static int GetNewTicketNo()
        {
            // isnull turns an empty tSale into 0, so the first ticket is 1; if the highest ticket
            // is 41 the result is 42. The tablockx and holdlock hints take an exclusive table lock
            // and hold it for the rest of the transaction while max(Ticket) is read.
            int nRet = (int)ZalneNex.Db.DbFunc.ExecuteScalar(Data.DcDataBase.Getconn(), "select isnull((select max(Ticket) from tSale with(tablockx,holdlock)),0)");

            return nRet + 1;
        }

        public static int GetNewTicketNo(string strTable)
        {
            // Accepts only letters, digits, underscore, dot and square brackets, so a value such
            // as "dbo.[tSale]" passes; a null name is tested as an empty string and fails,
            // throwing before any SQL is built.
            if (!Regex.IsMatch(strTable ?? "", @"^[A-Za-z0-9_\.\[\]]+$"))
                throw new ArgumentException("Invalid table name.", "strTable");

            // Same numbering rule as the parameterless overload, run against the given table.
            int nRet = (int)ZalneNex.Db.DbFunc.ExecuteScalar(Data.DcDataBase.Getconn(), "select isnull((select max(Ticket) from " + strTable + " with(tablockx,holdlock)),0)");

            return nRet + 1;
        }

        /// <summary>销售单保存时写入的单头值：放进 DbFunc 的参数表，并返回这些参数</summary>
        private static object PrepareSaleValue(object oInfo)
        {
            // Each call clears the DbFunc parameter state first, so only the current sale's header
            // values remain in it.
            SaleInfo info = (SaleInfo)oInfo;
            ZalneNex.Db.DbFunc.SqlParameterInit();
            ZalneNex.Db.DbFunc.SqlParameterSetValue("ID", info.ID);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("Ticket", info.Ticket);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("SerialNo", info.SerialNo);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("OperateDate", info.OperateDate);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("Operator", info.Operator);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("SaleCount", info.SaleCount);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("SubTotal", info.SubTotal);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("Taxes", info.Taxes);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("Total", info.Total);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("LocationID", info.LocationID);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("Given", info.Given);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("Debt", info.Debt);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("CustomerID", info.CustomerID);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("Type", info.Type);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("TerminalNo", info.TerminalNo);
            ZalneNex.Db.DbFunc.SqlParameterSetValue("TerminalName", info.TerminalName);
            // SaveSaleInfo does not use this return value; it reads the same parameters back
            // through DbFunc.SqlParameters.
            return ZalneNex.Db.DbFunc.SqlParameterArray();
        }

        /// <summary>
        /// 保存销售单数据
        /// </summary>
        /// <param name="info">销售实体类</param>
        /// <returns>0保存失败 大于0保存成功</returns>
        public static int SaveSaleInfo(SaleInfo info)
        {
            int nID = 0;
            string strSql = "";
            string strCmnd = "", strField = "", strValue = "";
            object obj;
            List<SqlParameter> lsSqlParm;
            int nRow;

            //是不还未注册交易, 如果是,单据号重新取一次
            if (info.ID == 0)
            {
                info.Ticket = GetNewTicketNo();
                info.SerialNo = (string)GetNewSerialNo("SerialNo");
            }

            PrepareSaleValue(info);

            strCmnd = "";
            strField = "";
            strValue = "";
            // Builds the SQL fragments from the parameters PrepareSaleValue just stored, with "ID"
            // passed as the key name.
            ZalneNex.Db.DbFunc.SqlParameterSql(ref strCmnd, ref strField, ref strValue, "ID");

            // The format places strValue after set, strCmnd as the insert column list and strField
            // as the values list. @ID = 0 inserts and returns scope_identity(); any other ID
            // updates that row and returns the ID itself.
            strSql = string.Format(@"if @ID = 0 begin insert into tSale({1}) values({2}); select cast(scope_identity() as int) end else begin update tSale set {0} where ID = @ID; select @ID end", strValue, strCmnd, strField);

            obj = ZalneNex.Db.DbFunc.ExecuteScalar(DcDataBase.Getconn(), strSql, ZalneNex.Db.DbFunc.SqlParameters());
            // A result that is not an int leaves nID at 0, and the method then returns 0 without
            // writing any detail rows.
            if (obj is int)
                nID = (int)obj;

            if (nID == 0)
                return 0;

            strSql = "";
            // When editing an existing sale, the old detail and payment rows are deleted at the
            // start of the same batch, before the new inserts.
            if (info.ID > 0)
            {
                strSql = string.Format(@"delete from tSaleDetail where SaleID = {0};delete from tSalePay where SaleID = {0};", info.ID);
            }
            // From here on info.ID holds the saved row ID, so a newly inserted sale carries its
            // new ID back to the caller.
            info.ID = nID;

            lsSqlParm = new List<SqlParameter>();
            lsSqlParm.Add(new SqlParameter("@SaleID", info.ID));

            nRow = 0;
            foreach (DataRow dr in info.ProductDetail.Rows)
            {
                // Parameter names get the row index as a suffix, so row 0 uses @GoodsID0 and row 1
                // uses @GoodsID1; one shared @SaleID serves every row.
                strSql += string.Format(@"insert into tSaleDetail(SaleID,GoodsID,GoodsName,Unit,Quantity,Price,Discount,SubTotal,TaxType,TaxRate,TaxAmount,Cost) values(@SaleID,@GoodsID{0},@GoodsName{0},@Unit{0},@Quantity{0},@Price{0},@Discount{0},@SubTotal{0},@TaxType{0},@TaxRate{0},@TaxAmount{0},@Cost{0});", nRow);
                // The ID column of a ProductDetail row is stored as GoodsID.
                lsSqlParm.Add(new SqlParameter("@GoodsID" + nRow, dr["ID"]));
                lsSqlParm.Add(new SqlParameter("@GoodsName" + nRow, dr["GoodsName"]));
                lsSqlParm.Add(new SqlParameter("@Unit" + nRow, dr["Unit"]));
                lsSqlParm.Add(new SqlParameter("@Quantity" + nRow, DecimalToSql((decimal)dr["Quantity"])));
                lsSqlParm.Add(new SqlParameter("@Price" + nRow, DecimalToSql((decimal)dr["Price"])));
                lsSqlParm.Add(new SqlParameter("@Discount" + nRow, DecimalToSql((decimal)dr["Discount"])));
                lsSqlParm.Add(new SqlParameter("@SubTotal" + nRow, DecimalToSql((decimal)dr["SubTotal"])));
                lsSqlParm.Add(new SqlParameter("@TaxType" + nRow, dr["TaxType"]));
                lsSqlParm.Add(new SqlParameter("@TaxRate" + nRow, DecimalToSql((decimal)dr["TaxRate"])));
                lsSqlParm.Add(new SqlParameter("@TaxAmount" + nRow, DecimalToSql((decimal)dr["TaxAmount"])));
                lsSqlParm.Add(new SqlParameter("@Cost" + nRow, DecimalToSql((decimal)dr["Cost"])));
                nRow++;
            }

            // The counter restarts at 0, so payment parameter names begin at @PayType0; they
            // cannot clash with detail names because the prefixes differ.
            nRow = 0;
            foreach (DataRow dr in info.PayDetail.Rows)
            {
                strSql += string.Format(@"insert into tSalePay(SaleID,PayType,Amount,Given,Change,Memo) values(@SaleID,@PayType{0},@Amount{0},@PayGiven{0},@Change{0},@Memo{0});", nRow);
                lsSqlParm.Add(new SqlParameter("@PayType" + nRow, dr["PayType"]));
                lsSqlParm.Add(new SqlParameter("@Amount" + nRow, DecimalToSql((decimal)dr["Amount"])));
                lsSqlParm.Add(new SqlParameter("@PayGiven" + nRow, DecimalToSql((decimal)dr["Given"])));
                lsSqlParm.Add(new SqlParameter("@Change" + nRow, DecimalToSql((decimal)dr["Change"])));
                lsSqlParm.Add(new SqlParameter("@Memo" + nRow, dr["Memo"]));
                nRow++;
            }

            // The result here comes from the detail and payment batch, not from the header;
            // callers that need the sale ID read it from info.ID.
            nID = ZalneNex.Db.DbFunc.ExecuteNonQuery(DcDataBase.Getconn(), strSql, lsSqlParm.ToArray());

            if ((nID <= 0))
            {
                return 0;
            }
            else
            {
                return nID;
            }
        }

        /// <summary>
        /// 通过ID返回销售实体类
        /// </summary>
        /// <param name="nID">单据编号</param>
        /// <returns>销售实体类</returns>
        public static SaleInfo GetSaleInfo(int nID)
        {
            DataRow dr;

            // Returns null when no tSale row has this ID; otherwise the row is turned into an
            // object by the DataRow overload.
            dr = (DataRow)ZalneNex.Db.DbFunc.ExecuteDataRow(DcDataBase.Getconn(), string.Format(@"select * from tSale where ID = {0}", nID));

            if (dr != null)
                //转换
                return GetSaleInfo(dr);
            return null;
        }

        /// <summary>
        /// 通过销售单行返回销售实体类
        /// </summary>
        /// <param name="dr">销售单行</param>
        /// <returns>销售实体类</returns>
        public static SaleInfo GetSaleInfo(DataRow dr)
        {
            SaleInfo info;
            string strSql;

            info = new SaleInfo();

            // Ticket and OperateDate are cast directly, so a database NULL in either throws; the
            // other numeric columns fall back to 0 through FromDBNull.
            info.Ticket = (int)dr["Ticket"];
            info.ID = (int)ZalneNex.Db.DbFunc.FromDBNull(dr["ID"], 0);
            info.OperateDate = (DateTime)dr["OperateDate"];
            info.CustomerID = (int)ZalneNex.Db.DbFunc.FromDBNull(dr["CustomerID"], 0);
            info.LocationID = (int)ZalneNex.Db.DbFunc.FromDBNull(dr["LocationID"], 0);
            info.Type = (int)ZalneNex.Db.DbFunc.FromDBNull(dr["Type"], 0);
            info.SaleCount = (decimal)ZalneNex.Db.DbFunc.FromDBNull(dr["SaleCount"], 0m);
            info.Total = (decimal)ZalneNex.Db.DbFunc.FromDBNull(dr["Total"], 0m);
            info.SubTotal = (decimal)ZalneNex.Db.DbFunc.FromDBNull(dr["SubTotal"], 0m);
            info.Taxes = (decimal)ZalneNex.Db.DbFunc.FromDBNull(dr["Taxes"], 0m);
            info.Debt = (decimal)ZalneNex.Db.DbFunc.FromDBNull(dr["Debt"], 0m);
            info.Given = (decimal)ZalneNex.Db.DbFunc.FromDBNull(dr["Given"], 0m);
            // as string turns a database NULL into null instead of throwing.
            info.Operator = dr["Operator"] as string;
            info.TerminalNo = dr["TerminalNo"] as string;
            info.TerminalName = dr["TerminalName"] as string;

            info.SerialNo = dr["SerialNo"] as string;

            // The child queries use the ID read from this row, so the row's ID column must be
            // filled for the detail and payment tables to load.
            strSql = string.Format(@"select * from tSaleDetail where SaleID = {0}", info.ID);
            info.ProductDetail = (DataTable)ZalneNex.Db.DbFunc.ExecuteDataTable(DcDataBase.Getconn(), strSql);

            strSql = string.Format(@"select * from tSalePay where SaleID = {0}", info.ID);
            info.PayDetail = (DataTable)ZalneNex.Db.DbFunc.ExecuteDataTable(DcDataBase.Getconn(), strSql);

            // A fourth query fills Customer from CustomerID, which is 0 when the column was NULL.
            info.Customer = (CustomerInfo)GetCustomerInfo(info.CustomerID);

            return info;
        }

        public static System.Data.DataTable GetSaleInfo_Refund(int nID)
        {
            // Returns the vwMinus rows whose ID matches, as a DataTable rather than a SaleInfo.
            string strSql = string.Format("select * from vwMinus where ID = {0}", nID);
            System.Data.DataTable dt = (DataTable)ZalneNex.Db.DbFunc.ExecuteDataTable(Data.DcDataBase.Getconn(), strSql);
            return dt;
        }
    }
}

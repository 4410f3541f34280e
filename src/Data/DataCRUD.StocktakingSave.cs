/*
 * Saves a stocktaking record as one header row plus its detail rows, and reads back the highest
 * header id. An existing record (ID above zero) is first removed through DeleteStocktakingInfo and
 * then inserted again with a fresh flow number. The header's new identity becomes the MID of every
 * detail row. DbFunc holds one shared parameter list that SqlParameterInit resets, so each set
 * must be fully built and read back before the next reset.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using eldaVex.Data.Model;
using ZalneNex.Db;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        public static bool SaveStocktaking(StocktakingInfo info)
        {
            int maxid = 0;
            string sql1, sql2, sql3;

            // A resave deletes the old record instead of updating it, so the record ends up with a
            // new ID and a new flow number.
            if (info.ID > 0)
            {
                int[] idarr = new int[1];
                idarr[0] = info.ID;

                DeleteStocktakingInfo(idarr);
            }

            info.FlowNo = GetNewFlowNo("PD");

            //插入盘点主表并获取主表id
            DbFunc.SqlParameterInit();
            // ID is kept in the list but excluded by name at the SqlParameterSql call, so the
            // database assigns the identity column.
            DbFunc.SqlParameterAdd("ID", info.ID);
            DbFunc.SqlParameterAdd("SID", info.FlowNo);
            DbFunc.SqlParameterAdd("WHID", info.WarehouseID);
            DbFunc.SqlParameterAdd("WHNAME", info.WarehouseName);
            DbFunc.SqlParameterAdd("OPER", info.Operator);
            DbFunc.SqlParameterAdd("STIME", info.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
            DbFunc.SqlParameterAdd("ETIME", info.EndTime.ToString("yyyy-MM-dd HH:mm:ss"));
            DbFunc.SqlParameterAdd("GLCOUNT", info.GLCount);
            DbFunc.SqlParameterAdd("GLMONEY", info.GLMoney);
            DbFunc.SqlParameterAdd("TYPE", info.Type);
            DbFunc.SqlParameterAdd("INFO", info.Memo);

            sql1 = "";
            sql2 = "";
            sql3 = "";
            // Fills sql1 and sql2 with the column and value lists built from the current
            // parameters, skipping the names given in the array.
            DbFunc.SqlParameterSql(ref sql1, ref sql2, ref sql3, new string[] { "ID" });
            // Appending SCOPE_IDENTITY() lets one scalar call both insert the row and return its
            // new identity.
            string sql = string.Format("insert into " + TN.STOCKTAKING + " ({0}) values ({1})" + ";Select SCOPE_IDENTITY()", sql1, sql2, sql3);
            object obj = DbFunc.SqlExecuteScalar(sql, DbFunc.SqlParameterGet());

            // SQL Server's SCOPE_IDENTITY() returns numeric, which arrives as decimal; a null or
            // DBNull result matches neither type, so maxid stays 0.
            if (obj is int || obj is decimal)
            {
                maxid = Convert.ToInt32(obj);
            }
            // The database-assigned ID replaces the old one. It stays 0 when the scalar result is
            // not a number.
            info.ID = maxid;

            string mid = info.ID.ToString();
            // Clears any detail rows already under this MID, so only the grid rows remain after
            // the loop.
            sql = string.Format("delete from STOCKTAKING_DETAIL where MID={0}", mid);
            DbFunc.SqlExecuteNonQuery(sql);

            // The command carries DbFunc.Transaction, so the detail inserts run in the same
            // transaction as the header.
            SqlCommand cmd = DbFunc.Connection.CreateCommand();
            cmd.Transaction = DbFunc.Transaction;
            cmd.CommandText = string.Format("insert into STOCKTAKING_DETAIL (MID,WHID,WHNAME,COUNT,BARCODE,INC_TOTAL,GCOUNT,STAT_DATE,UPLOAD_ID,SPEC,UNIT,PNAME,CATEGORY,BRAND,GLPRICE,BCOUNT,NPRICE,NCOUNT,PID,TPRICE,GLMONEY,INFO,EXT1,EXT2,EXT3,EXT4)"
                + " values ({0},@WHID,@WHNAME,@COUNT,@BARCODE,@INC_TOTAL,@GCOUNT,@STAT_DATE,@UPLOAD_ID,@SPEC,@UNIT,@PNAME,@CATEGORY,@BRAND,@GLPRICE,@BCOUNT,@NPRICE,@NCOUNT,@PID,@TPRICE,@GLMONEY,@INFO,@EXT1,@EXT2,@EXT3,@EXT4)", mid);

            // The loop below sets these parameters by position, so this order must match it
            // exactly, for example index 0 is WHID and index 24 is EXT4.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd("WHID", 0);
            DbFunc.SqlParameterAdd("WHNAME", "");
            DbFunc.SqlParameterAdd("COUNT", 0);
            DbFunc.SqlParameterAdd("BARCODE", "");
            DbFunc.SqlParameterAdd("INC_TOTAL", 0);
            DbFunc.SqlParameterAdd("GCOUNT", "");
            DbFunc.SqlParameterAdd("STAT_DATE", "");
            DbFunc.SqlParameterAdd("UPLOAD_ID", "");
            DbFunc.SqlParameterAdd("SPEC", "");
            DbFunc.SqlParameterAdd("UNIT", "");
            DbFunc.SqlParameterAdd("PNAME", "");
            DbFunc.SqlParameterAdd("CATEGORY", "");
            DbFunc.SqlParameterAdd("BRAND", "");
            DbFunc.SqlParameterAdd("GLPRICE", new decimal(0));
            DbFunc.SqlParameterAdd("BCOUNT", new decimal(0));
            DbFunc.SqlParameterAdd("NPRICE", new decimal(0));
            DbFunc.SqlParameterAdd("NCOUNT", new decimal(0));
            DbFunc.SqlParameterAdd("PID", null);
            DbFunc.SqlParameterAdd("TPRICE", new decimal(0));
            DbFunc.SqlParameterAdd("GLMONEY", new decimal(0));
            DbFunc.SqlParameterAdd("INFO", "");
            DbFunc.SqlParameterAdd("EXT1", "");
            DbFunc.SqlParameterAdd("EXT2", "");
            DbFunc.SqlParameterAdd("EXT3", "");
            DbFunc.SqlParameterAdd("EXT4", "");

            SqlParameter[] sqlparam = DbFunc.SqlParameterGet();
            // The same parameter objects are shared with cmd, so changing their Value in the loop
            // changes what each execution sends.
            cmd.Parameters.AddRange(sqlparam);

            // Each grid row needs every named column, or the indexer throws. An empty grid inserts
            // no detail rows.
            foreach (DataRow row in info.dtGrid.Rows)
            {
                int i = 0;
                sqlparam[i++].Value = row["WHID"];
                sqlparam[i++].Value = row["WHNAME"];
                sqlparam[i++].Value = row["COUNT"];
                sqlparam[i++].Value = row["BARCODE"];
                sqlparam[i++].Value = row["INC_TOTAL"];
                sqlparam[i++].Value = row["GCOUNT"];
                sqlparam[i++].Value = row["STAT_DATE"];
                sqlparam[i++].Value = row["UPLOAD_ID"];
                sqlparam[i++].Value = row["SPEC"];
                sqlparam[i++].Value = row["UNIT"];
                sqlparam[i++].Value = row["PNAME"];
                sqlparam[i++].Value = row["CATEGORY"];
                sqlparam[i++].Value = row["BRAND"];
                sqlparam[i++].Value = row["GLPRICE"];
                sqlparam[i++].Value = row["BCOUNT"];
                sqlparam[i++].Value = row["NPRICE"];
                sqlparam[i++].Value = row["NCOUNT"];
                sqlparam[i++].Value = row["PID"];
                sqlparam[i++].Value = row["TPRICE"];
                sqlparam[i++].Value = row["GLMONEY"];
                sqlparam[i++].Value = row["INFO"];
                sqlparam[i++].Value = row["EXT1"];
                sqlparam[i++].Value = row["EXT2"];
                sqlparam[i++].Value = row["EXT3"];
                sqlparam[i++].Value = row["EXT4"];

                cmd.ExecuteNonQuery();
            }

            // Returns true only when a positive identity was read. When it was 0, the detail
            // delete and inserts have still run with MID 0.
            return info.ID>0 ;
        }


        /// <summary>
        /// On an empty table Max(id) is NULL, which comes back as DBNull rather than int, so the
        /// method returns 0.
        /// </summary>
        public static int GetTempStocktaking()
        {
            string sql = string.Format("select Max(id) from " + TN.STOCKTAKING);

            object obj = DbFunc.SqlExecuteScalar(sql);
           if (obj is int)
                return (int)obj;

            return 0;
        }

    }
}

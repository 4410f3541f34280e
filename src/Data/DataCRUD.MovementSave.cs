/*
 * Saves a stock movement header, its product lines and the resulting stock changes in one SQL
 * batch. UpdateStock first collects per-product, per-location values into a detail table, taking
 * them from the new lines and, when editing, also from the stored lines with its last flag set to
 * false. The batch then inserts or updates Movement, rewrites MovementDetail and adjusts
 * ProductStock. Afterwards stock is refreshed per location for every product touched. The method
 * returns the movement ID, or 0 if the scalar result is not an int.
 */
using ZalneNex;
using ZalneNex.Db;
using eldaVex.Data.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static ZalneNex.Db.DbFunc;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        public static int SaveMovementInfo(MovementInfo info)
        {
            string cmdText = "";
            var ret = 0;
            DataTable detail;

            // A new movement (ID 0) gets a fresh ticket number before saving, while an existing
            // one keeps its ticket.
            if (info.ID == 0)
            {
                info.Ticket = GetNewTicketNo("Movement");
            }

            detail = new DataTable();
            detail.Columns.Add("ProductID", typeof(int));
            detail.Columns.Add("LocationID", typeof(int)).DefaultValue = info.LocationID1;
            detail.Columns.Add("PosRetailCount", typeof(decimal)).DefaultValue = -1;
            detail.Columns.Add("Count", typeof(decimal)).DefaultValue = 0;
            detail.Columns.Add("NetPrice", typeof(decimal)).DefaultValue = 0;
            // The composite key lets each product and location pair appear in the detail table at
            // most once.
            detail.PrimaryKey = new DataColumn[] { detail.Columns["ProductID"], detail.Columns["LocationID"] };

            UpdateStock(detail, info.ProductDetail, (MovementType)info.Type, info.LocationID1, info.LocationID2, true);

            // When editing, the stored lines go through UpdateStock with the flag false so their
            // effect joins the same detail totals, and the batch deletes those lines before
            // inserting the current ones.
            if (info.ID > 0)
            {
                cmdText = "select * from MovementDetail where Movement = " + info.ID;
                DataTable dt = (DataTable)DbHelper.ExecuteQuery(DbCli, cmdText);
                UpdateStock(detail, dt, (MovementType)info.Type, info.LocationID1, info.LocationID2, false);
            }

            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterSql("@ID", info.ID);
            DbFunc.SqlParameterSql("@Ticket", info.Ticket);
            DbFunc.SqlParameterSql("@OperateDate", info.OperateDate);
            DbFunc.SqlParameterSql("@Operator", info.Operator);
            DbFunc.SqlParameterSql("@Count", info.Count);
            DbFunc.SqlParameterSql("@Total", info.Total);
            DbFunc.SqlParameterSql("@LocationID1", info.LocationID1);
            DbFunc.SqlParameterSql("@LocationID2", info.LocationID2);
            DbFunc.SqlParameterSql("@Memo", info.Memo);
            DbFunc.SqlParameterSql("@Type", info.Type);
            DbFunc.SqlParameterSql("@SubType", info.SubType);

            string insertFields = "";
            string insertValues = "";
            string updateFields = "";
            // This fills the insert column and value lists and the update assignments from the
            // parameters registered above, with @ID excluded.
            DbFunc.SqlParameterSql(ref insertFields, ref insertValues, ref updateFields, new string[] { "@ID" });
            // The SQL itself branches on @ID: 0 inserts and takes the new identity, and any other
            // value updates the header and clears its old detail rows. The placeholders are filled
            // below, and the final select returns @ID as the scalar.
            cmdText = string.Format(
                "if @ID = 0\r\n" +
                "begin\r\n" +
                "  insert into Movement({0}) values({1})\r\n" +
                "  set @ID = scope_identity()\r\n" +
                "end\r\n" +
                "else\r\n" +
                "begin\r\n" +
                "  update Movement set {2} where ID = @ID\r\n" +
                "  delete from MovementDetail where Movement = @ID\r\n" +
                "end\r\n" +
                "#Details#\r\n" +
                "#Stock#\r\n" +
                "select @ID",
                insertFields, insertValues, updateFields);

            var vaL = "";
            foreach (DataRow r in info.ProductDetail.Rows)
            {
                // Single quotes are doubled because these values sit inside SQL string literals,
                // and each line uses @ID so it binds to the header row written earlier in the same
                // batch.
                vaL += string.Format(
                    "insert into MovementDetail(Movement,ProductID,TreeByte,Ticket,PosRetailCount,Count,NetPrice) values(@ID,{0},'{1}','{2}',{3},{4},{5})\r\n",
                    Convert.ToInt32(r["ID"]),
                    (r["TreeByte"] + "").Replace("'", "''"),
                    (r["Ticket"] + "").Replace("'", "''"),
                    ShowIntFactor((decimal)r["PosRetailCount"]),
                    ShowIntFactor((decimal)r["Count"]),
                    ShowIntFactor((decimal)r["NetPrice"]));
            }
            cmdText = cmdText.Replace("#Details#", vaL);

            vaL = "";
            Dictionary<int, List<int>> ProductDetailColumns = new Dictionary<int, List<int>>();
            foreach (DataRow r in detail.Rows)
            {
                // Each detail row adds its PosRetailCount to the matching stock row. When that
                // value is 0, a delete also removes the matching stock row if its stored count is
                // 0.
                vaL += string.Format(
                    "update ProductStock set PosRetailCount = PosRetailCount + {2} where ProductID = {0} and Location = {1}\r\n",
                    r["ProductID"], r["LocationID"], ShowIntFactor((decimal)r["PosRetailCount"]));
                if ((decimal)r["PosRetailCount"] == 0)
                {
                    vaL += string.Format(
                        "delete from ProductStock where ProductID = {0} and Location = {1} and PosRetailCount = 0\r\n",
                        r["ProductID"], r["LocationID"], ShowIntFactor((decimal)r["PosRetailCount"]));
                }

                // This groups product IDs by location for the refresh that runs after the batch
                // succeeds.
                if (!ProductDetailColumns.ContainsKey((int)r["LocationID"]))
                {
                    ProductDetailColumns.Add((int)r["LocationID"], new List<int>());
                }
                ProductDetailColumns[(int)r["LocationID"]].Add((int)r["ProductID"]);
            }
            cmdText = cmdText.Replace("#Stock#", vaL);

            object o = DbHelper.ExecuteScalar(DbCli, cmdText, DbFunc.SqlParameters());
            // If the scalar is not a boxed int, ret stays 0 and info.ID is left unchanged.
            if (o is int)
            {
                ret = (int)o;
            }
            if (ret > 0)
            {
                info.ID = ret;
            }

            foreach (KeyValuePair<int, List<int>> dic in ProductDetailColumns)
            {
                // A list is never empty, because a key is only added together with a product, so
                // Aggregate has input. For example, products 5 and 9 at location 3 give "5,9",
                // which is refreshed for location 3.
                var ids = dic.Value.Select(d => d.ToString()).Aggregate((aa, b) => aa + "," + b);
                RefreshProductStock(ids, dic.Key);
            }

            return ret;
        }
    }
}

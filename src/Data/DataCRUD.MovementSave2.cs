/*
 * Saves a MovementInfo header and its ProductDetail rows in one batched SQL command run by a
 * single ExecuteScalar call. Parameters build up in the shared ZalneNex.Db.DbFunc list, which
 * SqlParameterInit resets before any AddSqlParameter call. The header's new identity keys every
 * detail row and is written back to info.ID.
 */
using System;
using System.Data;
using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        public static int SaveMovementInfo2(MovementInfo info)
        {
            string query;

            int id;

            string fields, value, updates;

            query = "";
            id = 0;
            // Only a record with ID 0 draws a new ticket number from the sequence; otherwise the
            // existing ticket is kept.
            if (info.ID == 0)
            {
                info.Ticket = CodeLib.GetSeqID(Constant.SEQKeyMovement);
            }

            object obj;
            ZalneNex.Db.DbFunc.SqlParameterInit();
            ZalneNex.Db.DbFunc.AddSqlParameter("移动ID", info.ID);
            ZalneNex.Db.DbFunc.AddSqlParameter("单号", info.Ticket);
            ZalneNex.Db.DbFunc.AddSqlParameter("操作日期", info.OperateDate);
            ZalneNex.Db.DbFunc.AddSqlParameter("操作员", info.Operator);
            ZalneNex.Db.DbFunc.AddSqlParameter("数量", info.Count);
            ZalneNex.Db.DbFunc.AddSqlParameter("总计", info.Total);
            ZalneNex.Db.DbFunc.AddSqlParameter("位置1ID", info.LocationID1);
            ZalneNex.Db.DbFunc.AddSqlParameter("位置2ID", info.LocationID2);
            ZalneNex.Db.DbFunc.AddSqlParameter("备注", info.Memo);
            ZalneNex.Db.DbFunc.AddSqlParameter("类型", info.Type);
            ZalneNex.Db.DbFunc.AddSqlParameter("子类型", info.SubType);

            fields = "";
            value = "";
            updates = "";
            // 移动ID is passed as excluded, so the identity column is left out of the INSERT's
            // column and value lists.
            ZalneNex.Db.DbFunc.SqlParameterSql(ref fields, ref value, ref updates, new string[] { "移动ID" });
            query = string.Format("INSERT INTO [移动数据] ({0}) VALUES ({1})\r\nselect cast(Scope_Identity() as int)\r\n", fields, value, updates);

            string ls = "";
            int index = 0;
            foreach (DataRow row in info.ProductDetail.Rows)
            {
                // The prefix keeps parameter names unique in the shared list: row 0 gives
                // @明细0_产品ID, row 1 gives @明细1_产品ID.
                string prefix = "明细" + index.ToString() + "_";
                ZalneNex.Db.DbFunc.AddSqlParameter(prefix + "移动ID", row["移动ID"]);
                ZalneNex.Db.DbFunc.AddSqlParameter(prefix + "产品ID", row["产品ID"]);
                ZalneNex.Db.DbFunc.AddSqlParameter(prefix + "价格", row["价格"]);
                ZalneNex.Db.DbFunc.AddSqlParameter(prefix + "成本", row["成本"]);
                ZalneNex.Db.DbFunc.AddSqlParameter(prefix + "数量", row["数量"]);
                ZalneNex.Db.DbFunc.AddSqlParameter(prefix + "成本价", row["成本价"]);
                ls += "INSERT INTO [产品成本明细数据](移动ID,产品ID,价格,成本,数量,成本价) VALUES ( @localID" + ",@" + prefix + "产品ID" + ",@" + prefix + "价格" + ",@" + prefix + "成本" + ",@" + prefix + "数量" + ",@" + prefix + "成本价" + ");\r\n";
                index++;
            }
            // @localID holds the header's identity before any detail INSERT runs, so each detail
            // row gets the header's ID; with no rows only the header is inserted.
            query = query + "declare @localID int; set @localID = cast(Scope_Identity() as int);\r\n" + ls;

            obj = ZalneNex.Db.DbFunc.ExecuteScalar(ZalneNex.Db.DbFunc.DefaultConnection, query, Constant.DefaultTimeout);
            // The scalar comes from the select after the header INSERT; a non-int result leaves id
            // at 0 and info.ID unchanged.
            if (obj is int)
                id = (int)obj;
            if (id > 0)
                info.ID = id;

            return id;
        }
    }
}

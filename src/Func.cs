/*
 * Flips the State of the focused sales-detail row in the database, then reloads the grid. A State
 * of exactly 1 becomes 0; anything else, including null or 2, becomes 1.
 */
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;

namespace eldaVex
{
    /// <summary>销售明细表格上的操作</summary>
    public static class Func
    {
        /// <summary>
        /// 当前明细行的状态在 0 和 1 之间切换（状态为 1 的行另色显示），存回销售明细并刷新表格
        /// </summary>
        public static void ModifyDetailStatus(GridView view)
        {
            object id = view.GetRowCellValue(view.FocusedRowHandle, "ID");
            // A non-int ID, such as no focused row or a group row, leaves the database untouched.
            if (!(id is int))
                return;
            object state = view.GetRowCellValue(view.FocusedRowHandle, "State");
            int nState = (state is int && (int)state == 1) ? 0 : 1;
            DataMgrSql.Instance.ExecuteNonQuery("UPDATE DataPosDetail SET State=@State WHERE ID=@ID",
                new SqlParameter[] { new SqlParameter("@State", nState), new SqlParameter("@ID", (int)id) });
            DataXPO.RefreshData(view.GridControl);
        }
    }
}

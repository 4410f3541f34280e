/*
 * Runs the sales-return dialog. An original sale is looked up by its flow number, and its detail
 * rows are copied into the goods grid with an extra ReturnCount column set to zero. The cashier
 * then sets a return quantity for each row, and confirming saves a refund bill whose rows carry
 * negated quantities and amounts. m_OrgInfo is the state shared between these steps: LoadSalesBill
 * sets it, to null when the lookup fails, and btnSure_Click does nothing while it is null. The
 * save runs in a database transaction, and the cash drawer and receipt follow only a commit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.POS.Print;
using ZalneNex.Db;

namespace eldaVex.POS
{
    // 销售退货：各分部调用而没有定义的成员
    public partial class dlgPosReturn
    {
        /// <summary>原销售单</summary>
        private PosInfo m_OrgInfo;

        /// <summary>按流水号找原销售单，把它的明细列到退货表里（退货数量先为 0）</summary>
        private void LoadSalesBill(string strFlowNo)
        {
            // The lookup result replaces any bill loaded before, even when it is null, so after a
            // failed lookup confirming does nothing until a bill is found.
            m_OrgInfo = DataCRUD.GetPosInfo(strFlowNo.Trim());
            if (m_OrgInfo == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                // The entered text becomes the editor's error text and is selected so the next
                // entry overwrites it; the grids keep what they showed before.
                edtRefNo.ErrorText = strFlowNo;
                edtRefNo.SelectAll();
                return;
            }
            edtRefNo.Text = m_OrgInfo.FlowNo;
            // Details are queried by BillID only when the bill came back without them, and are
            // kept on m_OrgInfo because btnSure_Click clones that table's schema.
            if (m_OrgInfo.DataPosDetail == null)
                m_OrgInfo.DataPosDetail = DataMgrSql.Instance.ExecuteForTable("select * from DataPosDetail where BillID=@ID",
                    new[] { new System.Data.SqlClient.SqlParameter("@ID", m_OrgInfo.ID) });
            // Working on a copy keeps ReturnCount and grid edits out of m_OrgInfo.DataPosDetail,
            // so the clone made in btnSure_Click has no ReturnCount column.
            DataTable dt = m_OrgInfo.DataPosDetail.Copy();
            // DefaultValue applies only to rows added later; rows already present get DBNull in a
            // new column, so the loop sets each to 0, which btnSure_Click's decimal cast needs.
            dt.Columns.Add("ReturnCount", typeof(decimal)).DefaultValue = 0M;
            foreach (DataRow dr in dt.Rows)
                dr["ReturnCount"] = 0M;
            gridGoods.DataSource = dt;
            DataTable dtHead = DataMgrSql.Instance.ExecuteForTable("select * from DataPosInfo where ID=@ID",
                new[] { new System.Data.SqlClient.SqlParameter("@ID", m_OrgInfo.ID) });
            gridDetail.DataSource = dtHead;
        }

        private void edtRefNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                LoadSalesBill(edtRefNo.Text);
        }

        private void edtRefNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LoadSalesBill(edtRefNo.Text);
        }

        private void edtFlowNo_Enter(object sender, EventArgs e)
        {
            edtFlowNo.SelectAll();
        }

        private void edtFlowNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            edtFlowNo.Text = DataCRUD.GetNewFlowNo("DataPosInfo");
        }

        private void edtFlowNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here only moves focus to the reference box; the lookup runs on Enter or the
            // button there.
            if (e.KeyCode == Keys.Return)
                edtRefNo.Focus();
        }

        // 双击一行：整行退；Delete：这行不退
        private void gvGoods_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gvGoods.GetFocusedDataRow();
            if (dr != null)
                dr["ReturnCount"] = dr["Count"];
        }

        private void gvGoods_KeyDown(object sender, KeyEventArgs e)
        {
            DataRow dr = gvGoods.GetFocusedDataRow();
            // Zero marks the row as not returned, since btnSure_Click skips rows at or below zero.
            if (dr != null && e.KeyCode == Keys.Delete)
                dr["ReturnCount"] = 0M;
        }

        /// <summary>确认退货：退的行按负数量、负金额存成一张退货单（Type=Refund）</summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            DataTable dt = gridGoods.DataSource as DataTable;
            if (m_OrgInfo == null || dt == null)
                return;
            // Clone copies only the schema, with no rows and no ReturnCount, so the column copy
            // below takes just the original detail fields.
            DataTable dtReturn = m_OrgInfo.DataPosDetail.Clone();
            decimal dbCount = 0, dbMoney = 0, dbRetail = 0, dbCost = 0;
            foreach (DataRow dr in dt.Rows)
            {
                decimal dbReturn = (decimal)dr["ReturnCount"];
                if (dbReturn <= 0)
                    continue;
                // One quantity above the sold Count aborts the whole confirmation, and no row is
                // saved, not even rows already checked.
                if (dbReturn > (decimal)dr["Count"])
                {
                    ZalneNex.PublicFunc.PlayErrorSound();
                    return;
                }
                DataRow r = dtReturn.NewRow();
                foreach (DataColumn c in dtReturn.Columns)
                    r[c.ColumnName] = dr[c.ColumnName];
                // Example: Count 4, ReturnCount 1 and Money 20 give a rate of 0.25, DetailMoney
                // -5.00 and Money -500, and dbMoney then adds -500/100 = -5.
                decimal dbRate = dbReturn / (decimal)dr["Count"];
                r["Count"] = -dbReturn;
                r["DetailMoney"] = -Math.Round((decimal)dr["Money"] * dbRate, 2);
                r["Money"] = (decimal)r["DetailMoney"] * 100;
                dtReturn.Rows.Add(r);
                dbCount += dbReturn;
                dbMoney += (decimal)r["Money"] / 100;
                // Retail and cost use the returned quantity and are rounded per row before being
                // subtracted, e.g. Price 6.50 with one unit returned lowers dbRetail by 6.50.
                dbRetail -= Math.Round(dbReturn * (decimal)dr["Price"], 2);
                dbCost -= Math.Round(dbReturn * (decimal)ZalneNex.PublicFunc.IsNull(dr["Cost"], 0M), 2);
            }
            if (dtReturn.Rows.Count == 0)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            PosInfo info = new PosInfo();
            info.Type = (int)SaleType.Refund;
            // A blank or all-space flow number gets a newly generated one; otherwise the trimmed
            // text is used.
            info.FlowNo = edtFlowNo.Text.Trim() == "" ? DataCRUD.GetNewFlowNo("DataPosInfo") : edtFlowNo.Text.Trim();
            info.TermNo = SysCfg.m_strTerminalNo;
            info.WarehouseID = m_OrgInfo.WarehouseID;
            info.Operator = DataUser.CurrentUser.Name;
            info.MemberID = m_OrgInfo.MemberID;
            info.PayTypeID = (int)PayType.Cash;
            info.RetailCount = -dbCount;
            info.RetailMoney = dbRetail;
            info.DetailMoney = dbMoney;
            // Both operands are negative: retail -6.50 and money -5.00 give a discount of -1.50.
            info.DetailDiscount = dbRetail - dbMoney;
            info.DetailCost = dbCost;
            info.Receivables = info.Cash = info.ReceiveMoney = info.ReceivedMoney = dbMoney;
            info.Memo = m_OrgInfo.FlowNo;
            info.DataPosDetail = dtReturn;
            // A save result of zero or less rolls back, plays the error sound and leaves the
            // dialog open.
            DbFunc.Db.BeginTrans();
            if (DataCRUD.SavePosInfo(info) <= 0)
            {
                DbFunc.Db.Rollback();
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            DbFunc.Db.Commit();
            // 同销售：退现金开钱箱，不是手工打印就打小票
            CashDrawerHandler.OpenCashDrawer();
            if (!SysCfg.m_bManualPrint)
                Global.PrintRetail(info.ID);
            DialogResult = DialogResult.OK;
        }

        // 这一版没有会员面板：退货记在原单的会员上（btnSure_Click）
        private void CloseMemberPanel()
        {
        }

        private void InitGridView(GridView view)
        {
            ThisPublic.InitGridView(view, colPrice, colAmount);
        }

        private void LoadSetting()
        {
            edtFlowNo.Text = DataCRUD.GetNewFlowNo("DataPosInfo");
        }

        private void InitStatusBar()
        {
            Text = ThisPublic.GetUserName();
        }

        /// <summary>退货时的电子秤：设了秤的串口才开</summary>
        private void SwitchScale(bool bOpen)
        {
            // Opening needs a configured port and no open scale, so repeated open requests do
            // nothing; closing clears m_Scale so the next open creates a new connection.
            if (bOpen && m_Scale == null && SysCfg.m_WeidhtScale_Port != DataConst.NOT_DEFINED)
            {
                m_Scale = new SerialControlScale();
                m_Scale.Open();
            }
            else if (!bOpen && m_Scale != null)
            {
                m_Scale.Close();
                m_Scale = null;
            }
        }
    }

    /// <summary>前台界面的公用处理</summary>
    internal static class POSPub
    {
        public static void SuspendRender() { DevExpress.Utils.Paint.XPaint.ForceAPIPaint(); }
        public static void ResumeRender() { DevExpress.Utils.Paint.XPaint.ForceTextRenderPaint(); }

        /// <summary>
        /// The 1=0 condition returns no rows, giving an empty table with all the columns of
        /// GetWarehouseGoods.
        /// </summary>
        public static DataTable CreateTable_Goods()
        {
            return DataMgrSql.Instance.ExecuteForTable("select * from GetWarehouseGoods where 1=0");
        }

        public static void SetTouchStyle(Control ctl)
        {
            ctl.Font = new System.Drawing.Font(ctl.Font.FontFamily, 12F);
        }
    }
}

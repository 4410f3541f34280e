/*
 * Lets the user set per-goods tax for the login warehouse. Load puts the store-wide tax settings
 * into the top check boxes, then fills two grids from one query: goods with no tax set on the left
 * and goods with tax set on the right. Each grid is narrowed by Filter through its DataTable's
 * DefaultView.RowFilter. lblMoveUpper_Click moves checked left rows into the right table with the
 * chosen tax type and rate.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace eldaVex.Report
{
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {
        private bool m_bUpdating;
        /// <summary>
        /// Stays false until both grids have tables, so Filter returns early if the search or type
        /// controls fire events while the form is loading.
        /// </summary>
        private bool m_bLoaded;

        /// <summary>
        /// 门店的税务方式照当前设置勾上；左边是未设税的商品（FTaxFreeType 为 0），右边是已设的，
        /// 税率在表格里按百分数显示，库里按小数存
        /// </summary>
        private void dlgGoodsTaxFreeSetup_Load(object sender, EventArgs e)
        {
            viewLeft.OptionsSelection.MultiSelect = true;
            viewRight.OptionsSelection.MultiSelect = true;
            chkTopFirst.Checked = SysCfg.m_tssUnifiedTaxType == eldaVex.Data.TaxSetupType.统一不用;
            chkTopSecond.Checked = SysCfg.m_tssUnifiedTaxType == eldaVex.Data.TaxSetupType.统一税率;
            chkTopFifth.Checked = SysCfg.m_tssUnifiedTaxType == eldaVex.Data.TaxSetupType.分别设置;
            chkTopThird.Checked = SysCfg.m_dtUnifiedTaxType == eldaVex.Data.TaxType.价外;
            chkTopFourth.Checked = !chkTopThird.Checked;
            // A stored rate of zero or less leaves calcTop at its designer value; a stored 0.13
            // shows as 13.
            if (SysCfg.m_dcUnifiedTaxRate > 0)
                calcTop.Value = SysCfg.m_dcUnifiedTaxRate * 100M;
            // The per-goods panels are enabled only when the separate-setting mode is checked.
            splitMain.Enabled = chkTopFifth.Checked;

            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.税率设置);
            string sql = "SELECT CAST(0 AS bit) AS FCheck, GoodsID AS FBarcode, GoodsNo, Name, GoodsType AS GoodsTypeID, RetailPrice, TaxFreeSequence AS FTaxFreeType,"
                + " BondQuantity * 100 AS FBondQuantity, BondQuantity * 100 AS FOrgBondQuantity FROM GWarehouseGoods WHERE WarehouseID = " + SysCfg.m_nLoginLocationID;
            gridLeft.DataSource = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sql + " AND TaxFreeSequence = 0");
            gridRight.DataSource = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sql + " AND TaxFreeSequence <> 0");
            // This must be set before filtering, or both Filter calls would return without
            // applying anything.
            m_bLoaded = true;
            Filter();
            FilterRight();
        }

        private void Filter()
        {
            Filter(gridLeft, ctlGoodsTypeLeft, txtLeftSearch);
        }

        private void FilterRight()
        {
            Filter(gridRight, ctlGoodsTypeRight, txtRightSearch);
        }

        private void Filter(DevExpress.XtraGrid.GridControl grid, ZalneNex.Dev.Temp.ControlGoodsType goodsType, DevExpress.XtraEditors.TextEdit txtSearch)
        {
            if (!m_bLoaded)
                return;
            // The always-true start lets each later condition be added with AND.
            string strFilter = "1 = 1";
            if (goodsType.ID > 0)
                strFilter += string.Format(" AND GoodsTypeID IN ({0})", goodsType.GetChildIDs());
            // Single quotes are doubled so the text stays one RowFilter literal; for example,
            // O'Neil becomes O''Neil.
            if (txtSearch.Text.Trim() != "")
                strFilter += string.Format(" AND (GoodsNo LIKE '%{0}%' OR Name LIKE '%{0}%')", txtSearch.Text.Trim().Replace("'", "''"));
            (grid.DataSource as DataTable).DefaultView.RowFilter = strFilter;
        }

        /// <summary>勾选的商品移到右边，税种同 TaxType：设税率的为 价内税(1)/价外税(2) 加税率，否则为免税(0，保存时清掉)</summary>
        private void lblMoveUpper_Click(object sender, EventArgs e)
        {
            viewLeft.FocusedRowHandle = -1;
            DataTable dtList = gridLeft.DataSource as DataTable;
            DataTable dtSelected = gridRight.DataSource as DataTable;
            bool bMoved = false;
            // Walks backward because rows are removed inside the loop; walking forward would skip
            // the row after each removal.
            for (int i = dtList.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dtList.Rows[i];
                if (!(bool)dr["FCheck"])
                    continue;
                dr["FCheck"] = false;
                // With chkOption3 unchecked, the goods get the tax-free type and a zero rate;
                // chkOption2 chooses tax included in the price over tax added to it.
                dr["FTaxFreeType"] = chkOption3.Checked ? (int)(chkOption2.Checked ? eldaVex.Data.TaxType.价内税 : eldaVex.Data.TaxType.价外税) : (int)eldaVex.Data.TaxType.免税;
                dr["FBondQuantity"] = chkOption3.Checked ? calcOption.Value : 0M;
                // ImportRow copies the row into the right table before the row is removed from the
                // left one.
                dtSelected.ImportRow(dr);
                dtList.Rows.Remove(dr);
                bMoved = true;
            }
            if (!bMoved)
                MessageBox.Show("沒有勾選任何資料");
        }
    }
}

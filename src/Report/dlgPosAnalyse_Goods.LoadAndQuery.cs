/*
 * Shows per-day goods sales statistics in a grid, filtered by date range, design, brand, item
 * name, code and current location. The constructor fills the date editors and the preset list and
 * hooks their change events to RefreshTheData. Load then sets up column permissions, menus, help
 * and column configuration, sets isLoaded and calls textChange. RefreshTheData builds one filter
 * string and sends it, with a location ID and a field argument, to the DMANA_S_GetDayItemAmount
 * procedure, then binds the returned table to the grid. SetDateRange moves the date editors, whose
 * change events run the query again.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Interface;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
using eldaVex.Data;
using ZalneNex;
using ZalneNex.Utility;
using DevExpress.Utils;

namespace eldaVex.Report
{
    /// <summary>
    /// 商品销售统计
    /// </summary>
    public partial class dlgPosAnalyse_Goods : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        public dlgPosAnalyse_Goods()
		{
			// InitDateRange must follow InitializeComponent because it uses the editors created
			// there.
			InitializeComponent();
			InitDateRange();
		}
        /// <summary>
        /// isLoaded is set only after all setup calls, just before textChange, so any refresh
        /// reached from textChange is no longer skipped.
        /// </summary>
        void dlgPosAnalyse_Goods_Load(object sender, EventArgs e)
        {
            ThisPublic.InitGridPower_Count(new GridColumn[] { this.colSaleCount });
            InitPopMenu();
            initCmd();
            // colSaleCount is passed twice here and also in the call above.
            ThisPublic.InitGridPower_Count(new GridColumn[] { this.colSaleCount, this.colReturnCount, this.colSaleCount, this.colCount });
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenu, this.Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            isLoaded = true;
            textChange(null, EventArgs.Empty);
        }

        #region ICommandBase 成员
        void initCmd()
        {
            // The form, the help button and the help menu item are all tied to the same help
            // topic.
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.商品销售统计);
            HelpManager.Instance.AddClick(btnHelp, ZalneNex.Utility.HelpType.商品销售统计);
            HelpManager.Instance.AddClick(menuHelp, ZalneNex.Utility.HelpType.商品销售统计);

            ZalneNex.Dev.Help.TipManager.SetTipInfo(cboDateInterval);

        }

        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, System.EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // The query runs only once isLoaded is set in Load, so the date edits and the preset
            // index set in InitDateRange do not query before the form is ready.
            if (isLoaded == true)
            {
                string sSQLProc = "";
                string sExpand = "";

                #region Name和Code赋值
                // With the All preset no date clause is added. Otherwise the upper bound is dateTo
                // plus one day, compared with <=, so the whole last day is included. For example,
                // when From and To are the same day D, rows from D up to the start of D+1 match.
                if (cboDateInterval.Text != "All")
                    sExpand = " And PosStatDayGoods.StatDate >= " + SQLiteHelpers.GetQuoteStr(dateFrom.DateTime.Date.ToString("yyyy-MM-dd")) + " And PosStatDayGoods.StatDate <= " + SQLiteHelpers.GetQuoteStr(dateTo.DateTime.Date.AddDays(1).ToString("yyyy-MM-dd"));
                // Design and brand filters apply only when their box is checked and the text is
                // not blank. Name and code apply when their text is not blank. Each is a substring
                // match, because the text is wrapped in % on both sides.
                if (chkByDesign.Checked && cboDesign.Text.Trim() != "")
                    sExpand += " And GoodsItem.Design Like " + SQLiteHelpers.GetQuoteStr("%" + cboDesign.Text.Trim() + "%");
                if (chkByBrand.Checked && cboBrand.Text.Trim() != "")
                    sExpand += " And GoodsItem.Brand Like " + SQLiteHelpers.GetQuoteStr("%" + cboBrand.Text.Trim() + "%");
                if (txtItemName.EditValue != null && txtItemName.Text.Trim() != "")
                    sExpand += " And GoodsItem.ItemName Like " + SQLiteHelpers.GetQuoteStr("%" + txtItemName.Text.Trim() + "%");
                if (txtCode.EditValue != null && txtCode.Text.Trim() != "")
                    sExpand += " and GoodsItem.Code Like " + SQLiteHelpers.GetQuoteStr("%" + txtCode.Text.Trim() + "%");
                #endregion

                #region Price和sTop赋值
                // When no location is set (ID zero or less), "0" is passed as the first argument
                // and no LocationID clause is added. Otherwise the same ID goes into both places.
                string sLocation = "0";
                if (SysCfg.m_nCurrLocationID > 0)
                {
                    sLocation = SysCfg.m_nCurrLocationID.ToString();
                    sExpand += " And PosStatDayGoods.LocationID = " + SysCfg.m_nCurrLocationID;
                }

                string sPrice = "";
                if (chkByDesign.Checked)
                    sPrice = "DispFieldA";
                // When both boxes are checked, the chkByBrand check wins and sPrice stays empty.
                if (chkByBrand.Checked)
                    sPrice = "";

                // " top 100 " is appended only when sPrice is not empty, so with chkByGoods
                // checked and no field name the third argument is still empty.
                if (chkByGoods.Checked)
                    sSQLProc = "DMANA_S_GetDayItemAmount " + sLocation + "," + SQLiteHelpers.GetQuoteStr(sExpand) + "," + SQLiteHelpers.GetQuoteStr(sPrice != "" ? sPrice + " top 100 " : "");
                else
                    sSQLProc = "DMANA_S_GetDayItemAmount " + sLocation + "," + SQLiteHelpers.GetQuoteStr(sExpand) + "," + SQLiteHelpers.GetQuoteStr(sPrice != "" ? sPrice : "");

                // Each run replaces the grid's data source with a new table.
                gridControl.DataSource = DataMgrSql.Instance.ExecuteForTable(sSQLProc);
                #endregion
            }
        }

        protected void Filter()
        {

        }

        /// <summary>
        /// The item order fixes the indexes: 1 is the second preset and 6 is All, which
        /// SetDateRange relies on. SelectedIndex is set last, after the change handler is attached,
        /// so setting it raises that handler.
        /// </summary>
        void InitDateRange()
        {
            dateFrom.EditValue = DateTime.Now;
            dateTo.EditValue = DateTime.Now;
            dateFrom.EditValueChanged += new EventHandler(RefreshTheData);
            dateTo.EditValueChanged += new EventHandler(RefreshTheData);
            cboDateInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboDateInterval.Properties.Items.Add(CommonVariable.今天);
            cboDateInterval.Properties.Items.Add(CommonVariable.近期);
            cboDateInterval.Properties.Items.Add(CommonVariable.这个月);
            cboDateInterval.Properties.Items.Add(CommonVariable.上个月);
            cboDateInterval.Properties.Items.Add(CommonVariable.本季);
            cboDateInterval.Properties.Items.Add(CommonVariable.今年);
            cboDateInterval.Properties.Items.Add(CommonVariable.All);
            cboDateInterval.SelectedIndexChanged += new EventHandler(cmb_dateInterval_SelectedIndexChanged);
            cboDateInterval.SelectedIndex = 1;
        }

        /// <summary>
        /// DateTime.MinValue as the begin date selects All instead of setting any dates. Otherwise
        /// each EditValue assignment can raise EditValueChanged, so the query may run once per date
        /// changed.
        /// </summary>
        void SetDateRange(DateTime dtBegin, DateTime dtEnd)
        {
            if (dtBegin == DateTime.MinValue)
            {
                cboDateInterval.SelectedIndex = 6;
                return;
            }
            dateFrom.EditValue = dtBegin;
            dateTo.EditValue = dtEnd;
        }

        #endregion
    }
}

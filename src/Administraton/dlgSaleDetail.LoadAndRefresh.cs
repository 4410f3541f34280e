/*
 * Shows a modal sale-detail grid for one query that the caller picks: by goods type, goods ID or
 * POS ID, optionally limited to a time window. ShowDetail builds the form and stores the query
 * through SetQuery before the form is shown. The Load handler then sets up the editors, grid and
 * picture column, turns on stateFlag1 and runs the first RefreshTheData. RefreshTheData builds the
 * SQL text from queryType, queryArgs, the current location and the date editors, then binds the
 * result to the grid. stateFlag1 gates both the refresh and the custom summary, so neither runs
 * while the form is being set up or reset.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors.Repository;

namespace eldaVex.Administraton
{
    public partial class dlgSaleDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string GetStoreCaption()
        {
            // string.Format has no placeholders here, so the literal comes back unchanged.
            string strFilter = string.Format("门店编号:", new object[0]);
            return strFilter;
        }

        public static void ShowDetail(DateTime dt1, DateTime dt2, eldaVex.Data.DetailQueryType dqtType, params object[] args)
        {
            dlgSaleDetail frm;
            frm = new dlgSaleDetail();
            // SetQuery runs before ShowDialog, so queryType and queryArgs are already set when the
            // Load handler makes the first refresh.
            frm.SetQuery(dt1, dt2, dqtType, args);
            frm.ShowDialog(dlg_trans_main.Instance);
        }

        public dlgSaleDetail()
        {
            ZalneNex.Dev.XtraWinFun.InitForm(this);
            InitializeComponent();

            // devDateEdit is given RefreshTheData as its change handler, so editing either date or
            // the period combo can start a refresh.
            devDateEdit = new ZalneNex.Dev.DevDateEdit(dateEdit1, dateEdit2, comboBoxEdit2, new EventHandler(RefreshTheData));
            // The date helper stays disabled until the Load handler has finished its setup.
            devDateEdit.Enabled = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void dlgSaleDetail_Load(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit[] edits;

            InitHelp();
            this.InitPopMenu();
            eldaVex.Data.ThisPublic.InitCompareItems(comboBoxEdit1);
            controlGoodsType.SelectNode(0);

            edits = new DevExpress.XtraEditors.BaseEdit[] {
                comboBoxEdit1, textEdit1, textEdit2, comboBoxEdit1, textEdit3};
            eldaVex.Data.ThisPublic.InitEnterKeyMove(edits);

            // InitGridPower runs before the column-config call, so the picture column's settings
            // are in place when the column configuration is applied.
            eldaVex.Data.ThisPublic.InitGridView(gridView, true, true, true);
            InitGridPower();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenuStrip, this.Name,
                eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn),
                eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));
            InitNavBar();

            // The helper is enabled and stateFlag1 is set before the explicit refresh, because
            // RefreshTheData returns at once while stateFlag1 is false.
            devDateEdit.Enabled = true;
            stateFlag1 = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitGridPower()
        {
            // Grid（部份列）权限设置
            eldaVex.Data.ThisPublic.InitGridPower_Count(new GridColumn[] { gridColumn5 });
            InitPictureColumn(gridColumn21);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitPictureColumn(GridColumn clmPic)
        {
            RepositoryItemPictureEdit rep;

            // The column is unbound and holds objects, so its images come from
            // grdDet_CustomUnboundColumnData rather than from the bound table.
            clmPic.UnboundType = DevExpress.Data.UnboundColumnType.Object;

            clmPic.FieldName = "Picture";

            // Width, MinWidth and MaxWidth are all 30 and resizing is switched off, so the column
            // keeps a fixed thumbnail width.
            clmPic.Width = 30;

            clmPic.MinWidth = 30;

            clmPic.MaxWidth = 30;

            clmPic.OptionsColumn.AllowSize = false;

            clmPic.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            clmPic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            rep = new RepositoryItemPictureEdit();

            // Rows whose handler leaves the value unset show this NullText instead of an image.
            rep.NullText = "大图";

            rep.ShowMenu = false;

            clmPic.ColumnEdit = rep;

            gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(grdDet_CustomUnboundColumnData);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void grdDet_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            object value;

            // Negative list-source indexes do not map to a row in the DataTable, so they are
            // skipped.
            if (e.ListSourceRowIndex < 0)
                return;

            if ((e.Column.FieldName != "Picture") || !e.IsGetData)
                return;

            // HasPicture is the computed int column that RefreshTheData adds to each loaded table.
            value = gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, "HasPicture");

            // The check passes only for the int 1, so rows with no picture get no image and show
            // the NullText.
            if ((value is int) && ((int)value == 1))
            {
                e.Value = Properties.Resources.pic;
            }
        }
        #region unbound 
        /// <summary>
        /// 设置头尾统计
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void grdDet_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            DevExpress.XtraGrid.GridColumnSummaryItem itemInfo;
            decimal dcSaleAmt = 0, dcSaleNum = 0;

            if (!stateFlag1)
                return;

            itemInfo = e.Item as DevExpress.XtraGrid.GridColumnSummaryItem;

            // Only the summary item bound to UnboundSum is computed here; every other summary is
            // left to the grid.
            if (itemInfo.FieldName != "UnboundSum")
                return;

            dcSaleNum = (decimal)eldaVex.Data.DataConvert.ToDecimal(gridColumn2.SummaryItem.SummaryValue, 0m);
            dcSaleAmt = (decimal)eldaVex.Data.DataConvert.ToDecimal(gridColumn3.SummaryItem.SummaryValue, 0m);

            // The ratio is (count − amount) / count. For example, SaleNum 200 and SaleAmt 150 give
            // 0.25, shown as "0.25"; SaleNum 100 and SaleAmt 120 give −0.2, shown as "(0.20)". A
            // zero count gives 0, which avoids dividing by zero.
            e.TotalValue = (dcSaleNum == 0 ? 0m : (dcSaleNum - dcSaleAmt) / dcSaleNum).ToString("#0.00;(#0.00)");
            e.TotalValueReady = true;
        }

        #endregion
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.销售明细);
        }

        #region ctlDateRange
        /// <summary>
        /// The IRefresh callback forwards to RefreshTheData, so outside callers refresh the form
        /// the same way the date helper does.
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e)
        {
            string strSql;
            DataTable dtDetail;
            eldaVex.Data.DetailQueryType dqtType;

            if (!stateFlag1)
                return;

            // The inner query ends in "where 1 = 1" so that each optional condition below can
            // start with AND.
            strSql = @"
SELECT isnull(tc.GoodsName,昵称) GoodsName,tc.SaleNum, tc.SaleAmt, tc.PerSaleMoney AVGAmt, tc.Picture
  FROM (
SELECT V_OrderHead.OrderID, V_OrderHead.IsPrinted, V_OrderHead.OrderTime, V_OrderDetail.UpdDate, V_OrderDetail.GoodsID, V_OrderDetail.PosID, V_OrderDetail.GoodsType, 
       V_OrderDetail.SalesTypeID, V_OrderDetail.Weighting, V_OrderDetail.SalesPrice, V_OrderDetail.SalesCost, V_OrderDetail.DiscnountTag, V_OrderDetail.AdjustPrice,
       V_OrderDetail.UnitPrice, V_OrderDetail.CameFrom, V_OrderDetail.OperatorID, V_OrderDetail.LocationID, V_OrderDetail.UpdOper, V_OrderHead.ClosingDate, 
       V_OrderHead.DinnerID, V_OrderHead.ProductCategoryId, V_OrderHead.DeskType,
       V_OrderDetail.GoodsName, V_OrderDetail.昵称, V_OrderDetail.SaleNum, V_OrderDetail.SaleAmt, V_OrderDetail.PerSaleMoney, V_OrderDetail.Picture
  FROM V_OrderDetail INNER JOIN V_OrderHead ON V_OrderDetail.OrderID = V_OrderHead.OrderID
 where 1 = 1
";
            dqtType = queryType;
            // Only the first element of queryArgs is used. For example, dqtGoodsID with args {15}
            // appends "AND (GoodsID = 15)". For dqtGoodsType the argument is placed inside IN
            // (...), so it may be a comma-separated list. Any other query type adds no condition.
            switch (dqtType)
            {
                case eldaVex.Data.DetailQueryType.dqtGoodsType:
                    strSql = strSql + string.Format(@"
   AND (GoodsType in ({0}))", queryArgs[0]);
                    break;
                case eldaVex.Data.DetailQueryType.dqtGoodsID:
                    strSql = strSql + string.Format(@"
   AND (GoodsID = {0})", queryArgs[0]);
                    break;
                case eldaVex.Data.DetailQueryType.dqtPosID:
                    strSql = strSql + string.Format(@"
   AND (PosID = {0})", queryArgs[0]);
                    break;
            }
            // The location filter applies only when a positive location ID is set; 0 or less
            // returns every location.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                strSql = strSql + string.Format(@"
 AND LocationID = {0}", SysCfg.m_nCurrLocationID);
            }
            // When the period combo shows 全部, no OrderTime condition is added and every date is
            // included.
            if (comboBoxEdit2.Text != "全部")
            {
                strSql = strSql + string.Format(@"
   AND V_OrderHead.OrderTime BETWEEN {0}", ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(dateEdit1, dateEdit2));
            }
            // This text closes the subquery as tC and groups by goods and amount columns, so rows
            // that match on every grouped column are merged into one.
            strSql = strSql + @"
    ) AS tC 
       WHERE (1 = 1)
    GROUP BY tc.GoodsName,tC.GoodsID,tc.昵称,tc.SaleNum, tc.SaleAmt, tc.PerSaleMoney, tc.Picture

";

            dtDetail = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(strSql);

            // HasPicture is a computed column built with a DataColumn expression: 1 when Picture
            // is non-null and 0 otherwise. It is added before binding so the unbound picture
            // column can read it.
            dtDetail.Columns.Add("HasPicture", typeof(int)).Expression = "IIF(Picture IS NULL, 0, 1)";
            gridControl.DataSource = dtDetail;

            // DoEvents lets the UI process pending messages, such as the grid repaint, before
            // control returns.
            Application.DoEvents();
        }

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetQuery(DateTime dt1, DateTime dt2, eldaVex.Data.DetailQueryType dqtType, params object[] args)
        {
            queryType = dqtType;
            queryArgs = args;

            // DateTime.MinValue means no date range was given. The combo moves to index 6 and the
            // date editors are left unchanged.
            if (dt1 == DateTime.MinValue)
            {
                comboBoxEdit2.SelectedIndex = 6;
                return;
            }

            comboBoxEdit2.SelectedIndex = 0;
            dateEdit1.EditValue = dt1;
            dateEdit2.EditValue = dt2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            // stateFlag1 is cleared while the controls are reset, so the changes below don't each
            // start a refresh. A single refresh follows once the flag is set again.
            stateFlag1 = false;
            gridView.ClearColumnsFilter();
            comboBoxEdit1.Text = "";
            textEdit1.Text = "";
            textEdit2.Text = "";
            comboBoxEdit2.Text = "全部";
            controlGoodsType.SelectNode(0);
            checkEdit1.Checked = true;
            checkEdit2.Checked = true;
            stateFlag1 = true;
            this.RefreshTheData(null, System.EventArgs.Empty);
        }
    }
}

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
            string strFilter = string.Format("门店编号:", new object[0]);
            return strFilter;
        }

        /// <summary>
        /// Opens the dialog modally over the main form, with the query already set so the first
        /// load uses it.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, eldaVex.Data.DetailQueryType dqtType, params object[] args)
        {
            dlgSaleDetail frm;
            frm = new dlgSaleDetail();
            frm.SetQuery(dt1, dt2, dqtType, args);
            frm.ShowDialog(Program.m_MainForm);
        }

        public dlgSaleDetail()
        {
            ZalneNex.Dev.CDevFn.InitForm(this, new string[0]);
            N0ZWWwHPGPH();

            h6jW6qgDDLj = (ZalneNex.Dev.DevDateEdit)ZalneNex.Dev.ctlDateRange.Init(dDkWCxnrcv0, A21WCzvqAtZ, o7XW6QxSoQX, new EventHandler(RefreshTheData));
            // Hold off refreshes from the date range control while the form is still being set up;
            // dlgSaleDetail_Load turns them back on.
            h6jW6qgDDLj.EnableRefresh = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ZalneNex.Dev.CDevFn.InitFormStyle(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void dlgSaleDetail_Load(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit[] edits;

            InitHelp();
            this.InitPopMenu();
            eldaVex.Data.ThisPublic.InitCompareItems(UNxWClUbO7h);
            HAWW6vXB0WT.Refresh(0);

            edits = new DevExpress.XtraEditors.BaseEdit[] {
                UNxWClUbO7h, BR3WCBxSdRo, hiIW6keQWE7, UNxWClUbO7h, KaOWCikJcAJ};
            ZalneNex.Dev.CDevFn.SetEnterMoveNext(edits);

            ZalneNex.Dev.CDevFn.InitGridView(Yx1WCbl2ypu, true, true, true, new GridColumn[0]);
            InitGridPower();
            ZalneNex.Dev.GridLayout.Instance.InitGridMenu(Yx1WCbl2ypu, EoHWCZuTVDV, this.Name,
                eldaVex.Data.ThisPublic.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn),
                eldaVex.Data.ThisPublic.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));
            hK9WCWaSFaT();

            // Refreshes are allowed only after the grid, menus and filters are ready, so the one
            // refresh below loads the data a single time.
            h6jW6qgDDLj.EnableRefresh = true;
            GeLW6KswyO3 = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitGridPower()
        {
            // Grid（部份列）权限设置
            eldaVex.Data.ThisPublic.InitGridPower_Count(new GridColumn[] { TBSWCM4NM6s });
            InitPictureColumn(LL3WCNXSAkt);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitPictureColumn(GridColumn clmPic)
        {
            RepositoryItemPictureEdit rep;

            // The picture field is unbound, so its values come from grdDet_CustomUnboundColumnData
            // and not from the data table.
            clmPic.UnboundType = DevExpress.Data.UnboundColumnType.Object;

            clmPic.FieldName = "Picture";

            // Width, MinWidth and MaxWidth are all 30, and AllowSize is false, so users cannot
            // resize the column.
            clmPic.Width = 30;

            clmPic.MinWidth = 30;

            clmPic.MaxWidth = 30;

            clmPic.OptionsColumn.AllowSize = false;

            clmPic.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            clmPic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            rep = new RepositoryItemPictureEdit();

            rep.NullText = "大图";

            rep.ShowMenu = false;

            clmPic.ColumnEdit = rep;

            // The handler fills the unbound "Picture" field for every row that is drawn.
            Yx1WCbl2ypu.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(grdDet_CustomUnboundColumnData);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void grdDet_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            object value;

            // Negative list indexes belong to rows that have no data row, such as new-item or
            // group rows.
            if (e.ListSourceRowIndex < 0)
                return;

            if ((e.Column.FieldName != "Picture") || !e.IsGetData)
                return;

            value = Yx1WCbl2ypu.GetListSourceRowCellValue(e.ListSourceRowIndex, "HasPicture");

            // Only an int value of exactly 1 shows the marker; every other row keeps a null value
            // and shows the NullText.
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

            // Skip summary work until loading has finished and while a reset is in progress; the
            // same flag also holds back RefreshTheData.
            if (!GeLW6KswyO3)
                return;

            itemInfo = e.Item as DevExpress.XtraGrid.GridColumnSummaryItem;

            if (itemInfo.FieldName != "UnboundSum")
                return;

            // A missing or non-numeric summary value becomes 0.
            dcSaleNum = (decimal)ZalneNex.CPubFn.ToDecimal(Lp4WCtFNNor.SummaryItem.SummaryValue, 0m);
            dcSaleAmt = (decimal)ZalneNex.CPubFn.ToDecimal(aXRWCVlFIKv.SummaryItem.SummaryValue, 0m);

            // The ratio is (first total - second total) / first total, e.g. totals 10 and 8 give
            // (10 - 8) / 10 = 0.20, shown "0.20"; a negative result is shown in brackets, e.g.
            // "(0.25)".
            e.TotalValue = ((dcSaleNum - dcSaleAmt) / dcSaleNum).ToString("#0.00;(#0.00)");
            e.TotalValueReady = true;
        }

        #endregion
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitHelp()
        {
            Program.m_oHelp.SetFormHelp(this, ZalneNex.Utility.HelpType.销售明细);
        }

        #region ctlDateRange
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e)
        {
            string strSql;
            DataTable dtDetail;
            eldaVex.Data.DetailQueryType dqtType;

            if (!GeLW6KswyO3)
                return;

            strSql = @"
SELECT isnull(tc.GoodsName,昵称) GoodsName,tc.SaleNum, tc.SaleAmt, tc.PerSaleMoney AVGAmt
  FROM (
SELECT V_OrderHead.OrderID, V_OrderHead.IsPrinted, V_OrderHead.OrderTime, V_OrderDetail.UpdDate, V_OrderDetail.GoodsID, V_OrderDetail.PosID, V_OrderDetail.GoodsType, 
       V_OrderDetail.SalesTypeID, V_OrderDetail.Weighting, V_OrderDetail.SalesPrice, V_OrderDetail.SalesCost, V_OrderDetail.DiscnountTag, V_OrderDetail.AdjustPrice,
       V_OrderDetail.UnitPrice, V_OrderDetail.CameFrom, V_OrderDetail.OperatorID, V_OrderDetail.LocationID, V_OrderDetail.UpdOper, V_OrderHead.ClosingDate, 
       V_OrderHead.DinnerID, V_OrderHead.ProductCategoryId, V_OrderHead.DeskType
  FROM V_OrderDetail INNER JOIN V_OrderHead ON V_OrderDetail.OrderID = V_OrderHead.OrderID
 where 1 = 1
";
            // Only the first query argument is used as the filter value for the chosen query type;
            // other query types add no extra condition.
            dqtType = q1HW61AxLZQ;
            switch (dqtType)
            {
                case eldaVex.Data.DetailQueryType.dqtGoodsType:
                    strSql = strSql + string.Format(@"
   AND (GoodsType in ({0}))", qykW6IiURUL[0]);
                    break;
                case eldaVex.Data.DetailQueryType.dqtGoodsID:
                    strSql = strSql + string.Format(@"
   AND (GoodsID = {0})", qykW6IiURUL[0]);
                    break;
                case eldaVex.Data.DetailQueryType.dqtPosID:
                    strSql = strSql + string.Format(@"
   AND (PosID = {0})", qykW6IiURUL[0]);
                    break;
            }
            // A location ID of zero or less means no single store, so the list is not limited to
            // one location.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                strSql = strSql + string.Format(@"
 AND LocationID = {0}", SysCfg.m_nCurrLocationID);
            }
            // The date condition is added only when the range is not set to all dates.
            if (o7XW6QxSoQX.Text != "全部")
            {
                strSql = strSql + string.Format(@"
   AND {0}", ZalneNex.Dev.DevDateEdit.GetSqlWhere(dDkWCxnrcv0, A21WCzvqAtZ, ZalneNex.Dev.DevDateEdit.FormatType.DateTime));
            }
            strSql = strSql + @"
    ) AS tC 
       WHERE (1 = 1)
    GROUP BY tc.GoodsName,tC.GoodsID,tc.昵称,tc.SaleNum, tc.SaleAmt, tc.PerSaleMoney

";

            dtDetail = (DataTable)Program.m_DbCon.GetDataTable(strSql);

            // Computed column: 1 when the row has a picture, otherwise 0. The picture column reads
            // it to decide whether to show the marker.
            dtDetail.Columns.Add("HasPicture", typeof(int)).Expression = "IIF(Picture IS NULL, 0, 1)";
            XJVWCLWevaJ.DataSource = dtDetail;

            // Lets the grid repaint before control returns to the caller.
            Application.DoEvents();
        }

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetQuery(DateTime dt1, DateTime dt2, eldaVex.Data.DetailQueryType dqtType, params object[] args)
        {
            q1HW61AxLZQ = dqtType;
            qykW6IiURUL = args;

            // DateTime.MinValue means no start date was given, so another range entry is chosen
            // and the date boxes are left unchanged.
            if (dt1 == DateTime.MinValue)
            {
                o7XW6QxSoQX.SelectedIndex = 6;
                return;
            }

            // Dates were given: pick the first range entry and set both boxes from them.
            o7XW6QxSoQX.SelectedIndex = 0;
            dDkWCxnrcv0.EditValue = dt1;
            A21WCzvqAtZ.EditValue = dt2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Turn refreshes off so that clearing each editor does not reload the data; they are
            // turned back on below and one refresh follows.
            GeLW6KswyO3 = false;
            Yx1WCbl2ypu.ClearColumnsFilter();
            UNxWClUbO7h.Text = "";
            BR3WCBxSdRo.Text = "";
            hiIW6keQWE7.Text = "";
            o7XW6QxSoQX.Text = "全部";
            HAWW6vXB0WT.Refresh(0);
            l58WCrGocO6.Checked = true;
            eMIWC4FStx9.Checked = true;
            GeLW6KswyO3 = true;
            this.RefreshTheData(null, System.EventArgs.Empty);
        }
    }
}

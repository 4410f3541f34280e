/*
 * A sales report form that runs in one of two modes, chosen by the form's Name:
 * "dlgSaleReturnDetail" works on ccxGrid, and "dlgSaleDetail" or any other name works on cgcGrid,
 * cgiGrid, cpgGrid and PlmGrid. OnLoad sets up the filter editors, the grid columns and the event
 * handlers, then runs the first data load through FormLoad and RefreshAllForm. RefreshAllForm
 * shows a wait dialog around RefreshSelfForm, which refreshes the grids for the current mode.
 * Print and Export pick their grid by the same Name switch. SwitchReportIndex rewrites Name, so
 * the mode in force is whatever Name holds when each of these methods runs.
 */
using System;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Export;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;
using eldaVex.Data;
using eldaVex.Properties;
using DevExpress.XtraGrid;


namespace eldaVex.Administraton
{
    /// <summary>
    /// 销售明細表
    /// </summary>
    public partial class dlgSaleDetail : DevExpress.XtraEditors.XtraForm
        ,IRefresh
        ,IPrint
        ,IExport
    {
        protected override void OnLoad(EventArgs e)
        {
            // The wait dialog is closed on both the success path and the catch path, because there
            // is no finally block here.
            DevFunc.WaitDialogShow(this);
            try
            {
                // The date combo's button handler reloads the whole form, so choosing a date range
                // queries the data again.
                DevDateEdit.SetDateCombo(dtStart, dtEnd, dcbDatum, dcbDatumButtonClick).FireEvent = true;
                ThisPublic.InitOperatorComboInfo(cbeOperator);
                DevBaseEdit.DobleClickClear(dbeCustomer);
                DevFunc.InitGrid(cgvList, false, false, false, colPayType);

                DevColumnConfig.Instance.InitGridColumnConfig(this.cgvList, this.cmsGrid, Name, true, true);
                // colExtraMoney is unbound and clamped to 1 pixel wide with filtering off, yet its
                // summary value is still read by cgvList_CustomSummary for the profit totals.
                colExtraMoney.UnboundType = DevExpress.Data.UnboundColumnType.Decimal; //设定列值不绑定到数据源
                colExtraMoney.MaxWidth = 1;
                colExtraMoney.MinWidth = 1;
                colExtraMoney.OptionsFilter.AllowFilter = false;
                // Any Name other than "dlgSaleReturnDetail" gets the deduction caption.
                switch (Name)
                {
                    case "dlgSaleReturnDetail"://销售退款
                        colExtraMoney.Caption = "销售退款";
                        break;
                    case "dlgSaleDetail":  //销售统计
                    default:
                        colExtraMoney.Caption = "退款扣除";
                        break;
                }
                // The column is shown only to users with the stock-query permission.
                cgvList.Columns[colExtraMoney.FieldName].Visible = DataUser.HasPower(PowerType.查询进销存信息);

                colCoolPrice.ColumnEdit.NullText = "";
                // This cast requires colEnter's editor to be a picture edit; any other editor type
                // throws, and the error reaches the catch below as a message.
                RepositoryItemPictureEdit edit = (RepositoryItemPictureEdit)colEnter.ColumnEdit;
                edit.ShowMenu = false;
                colEnter.ColumnEdit = edit;

                // This handler supplies the images for the unbound colEnter column, so it must be
                // attached before FormLoad fills the grid.
                cgvList.CustomUnboundColumnData += new CustomColumnDataEventHandler(cgvList_CustomUnboundColumnData);
                colEnter.UnboundType = DevExpress.Data.UnboundColumnType.Object; //设定列值不绑定到数据源
                colExtraCostMoney.UnboundType = DevExpress.Data.UnboundColumnType.Decimal; //设定列值不绑定到数据源
                colExtraFirstMoney.UnboundType = DevExpress.Data.UnboundColumnType.Decimal; //设定列值不绑定到数据源
                colExtraProfitMoney.UnboundType = DevExpress.Data.UnboundColumnType.Decimal; //设定列值不绑定到数据源
                colExtraProfitPercent.UnboundType = DevExpress.Data.UnboundColumnType.Decimal; //设定列值不绑定到数据源
                colExtraSelectText.UnboundType = DevExpress.Data.UnboundColumnType.String; //设定列值不绑定到数据源

                this.cgvList.CustomSummary += new CustomSummaryEventHandler(cgvList_CustomSummary);
                // Data is loaded last, after every column and handler is configured, so unbound
                // values and summaries apply to the first load.
                FormLoad();
                DevFunc.WaitDialogClose(this);
            }
            catch (Exception err)
            {
                DevFunc.WaitDialogClose(this);
                ZalneNex.Dev.PublicFunc.MsgError(err.Message);
            }
            // base.OnLoad runs after setup even when setup failed, so Load subscribers always
            // fire.
            base.OnLoad(e);
        }
        public static HelpManager htTrans = HelpManager.Instance;
        void cgvList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Calls with an invalid row handle are ignored.
            if (e.RowHandle != GridControl.InvalidRowHandle)
            {
                if (e.Column.Name == "colEnter")
                {
                     if (e.IsGetData)
                    {
                        // The pay type is compared as text with PayType.退款: refund rows show the
                        // cross image and all other rows show the select image.
                        if (cgvList.GetRowCellValue(e.RowHandle, colPayType.FieldName).ToString() == PayType.退款.ToString())
                            e.Value = Resources.cross;
                        else
                            e.Value = Resources.select;
                    }
                }
            }
        }

        private void cgvList_CustomSummary(object sender, CustomSummaryEventArgs e)
        {
            GridSummaryItem item = (GridSummaryItem)e.Item;
            // Only the Finalize stage is handled; both totals are built from the money and cost
            // column summaries, with a null summary treated as 0. Example: money 150 and cost 100
            // give a profit total of 50, while the percent comes from CalcProfitPercent(cost,
            // money).
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                switch (item.FieldName)
                {
                    case "colExtraProfitPercent"://利润率
                        e.TotalValue = ThisPublic.CalcProfitPercent((decimal)ZalneNex.PublicFunc.IsNull(colExtraCostMoney.SummaryItem.SummaryValue, 0m),
                            (decimal)ZalneNex.PublicFunc.IsNull(colExtraMoney.SummaryItem.SummaryValue, 0m));
                        e.TotalValueReady = true;
                        break;

                    case "colExtraProfitMoney":
                        e.TotalValue = (decimal)ZalneNex.PublicFunc.IsNull(colExtraMoney.SummaryItem.SummaryValue, 0m) - (decimal)ZalneNex.PublicFunc.IsNull(colExtraCostMoney.SummaryItem.SummaryValue, 0m);
                        break;
                }
            }
        }


        public void InitPlmGrid()
        {
            System.Data.DataColumn dcl;
            // strTime is a SQL condition built from dcbTime and pasted into the WHERE clause.
            string strTime = DevDateEdit.FormatBetweenDateTime(dcbTime);
            DataMgrSql Mgr = DataMgrSql.Instance;
            SqlConn conn = Mgr.Conn2;

            try
            {
                // The query groups vTransSale by goods, unit, barcode and category, leaves out
                // rows whose pay type is 挂单 (a null pay type counts as empty), and sorts by
                // quantity sold, highest first. NULLIF turns zero-cost rows into null, so they add
                // nothing to the summed profit ratio instead of dividing by zero.
                DataTable PlmDt = conn.ExecuteForTable(
                     "select GoodsID AS 商品ID,GoodsCode AS 商品编号,GoodsName AS 商品名称,sum(Qty) As 销售数量,dbo.SaleIn(GoodsID,BarCode,SaleUnit,sum(Qty)) As 进货量,dbo.SaleBalance(GoodsID,BarCode,SaleUnit,sum(Qty)) As 库存,SaleUnit AS 单位,dbo.vTransSale.CatID, CatName As 分类,sum(ExtraCost) AS 成本,BarCode As 条码,sum(ExtraCost) As 成本,sum(ExtraMoney-ExtraCost) As 利润,Round(sum((ExtraMoney-ExtraCost)/NULLIF(ExtraCost,0))*100,2) As 利润率,sum(ExtraMoney) As 销售额" +
                     " from dbo.vTransSale WHERE ISNULL(TransPayType,'')!='" + PayType.挂单.ToString() + "' AND " + strTime + " group by GoodsID,GoodsCode,GoodsName,SaleUnit,BarCode, dbo.vTransSale.CatID, CatName" +
                     " ORDER by sum(Qty) desc");
                // The grade is a computed column: 70 or more units is A, 30–69 is B, below 30 is
                // C; for example, 45 units gives B.
                dcl = PlmDt.Columns.Add("等级评定", typeof(String));
                dcl.Expression = "iif(销售数量 >= 70,'A',iif(销售数量>=30,'B','C'))";
                PlmGrid.DataSource = PlmDt;
            }
            catch (System.Exception err)
            {
                // On failure the message is shown and PlmGrid keeps its previous data source.
                ZalneNex.Dev.PublicFunc.MsgError(err.Message);
            }
        }

        /// <summary>
        /// 窗体载入前,初始化一些数据.
        /// </summary>
        private void FormLoad()
        {
            // Both modes refresh; only the refund mode also sets the window title.
            switch (Name)
            {

                case "dlgSaleReturnDetail"://销售退款统计
                    this.Text = "销售退款统计";
                    RefreshAllForm();
                    break;
                case "dlgSaleDetail":  //销售统计
                default:
                    RefreshAllForm();
                    break;
            }
        }
        public DateTime CurrentDate;

        private void dcbDatumButtonClick(object sender, EventArgs e)
        {
            RefreshAllForm();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            HelpManager htTrans = HelpManager.Instance;
            htTrans.ShowHelp(btnHelp, ZalneNex.Utility.HelpType.在线客服);
        }

        #region IRefresh 成员

        public void RefreshSelfForm()
        {
            try
            {
                // Refund mode refreshes only ccxGrid; every other Name re-runs the PlmGrid query
                // and refreshes the other three grids.
                switch (Name)
                {
                    case "dlgSaleReturnDetail"://销售退款
                        ccxGrid.RefreshDataSource();
                        break;
                    case "dlgSaleDetail":  //销售统计
                    default:
                        InitPlmGrid();
                        //cat
                        cgcGrid.RefreshDataSource();
                        //item
                        cgiGrid.RefreshDataSource();

                        //cpg
                        cpgGrid.RefreshDataSource();
                        break;
                }
                // After each refresh the chart tab control goes back to tpCont.
                ChartTab.SelectedTabPage = tpCont;
            }
            finally
            {
                // EndRefresh is in finally, so it runs even when a refresh throws.
                DevGrid.EndRefresh();
            }
        }
        #endregion


        #region IPrint 成员

        /// <summary>
        /// 打印
        /// </summary>
        public void Print()
        {
            string printTitle = string.Empty;

            // The printed grid follows the mode: ccxGrid for refunds, cgcGrid otherwise.
            switch (Name)
            {
                case "dlgSaleReturnDetail"://销售退款
                    printTitle = "销售退款统计报表";
                    eldaVex.Data.ThisPublic.Print(ccxGrid, printTitle);
                    break;
                case "dlgSaleDetail":  //销售统计
                default:
                    printTitle = "销售统计报表";
                    eldaVex.Data.ThisPublic.Print(cgcGrid, printTitle);
                    break;
            }
        }
        #endregion

        #region IExport 成员

        public void Export()
        {
            // The file name is a label text plus a yyyyMMddHHmmss timestamp, which keeps repeated
            // exports apart.
            string str = titleLabel.Text + DateTime.Now.ToString("yyyyMMddHHmmss");
            switch (Name)
            {
                case "dlgSaleReturnDetail"://销售退款
                    str = labelControl1.Text + DateTime.Now.ToString("yyyyMMddHHmmss");
                    ThisPublic.Export(ccxGrid, str);
                    break;
                case "dlgSaleDetail":  //销售统计
                default:
                    // The grid to export is chosen by the selected tab's caption text; a caption
                    // that matches no case exports nothing.
                    switch (ccaTab.SelectedTabPage.Text)
                    {
                        case "分类销售":
                            str = "分类销售" + DateTime.Now.ToString("yyyyMMddHHmmss");
                            ThisPublic.Export(cgcGrid, str);
                            break;
                        case "热销(降序：品名)":
                            str = labelControl3.Text + DateTime.Now.ToString("yyyyMMddHHmmss");
                            ThisPublic.Export(cgiGrid, str);
                            break;
                        case "管理查询(降序:成本)":
                            str = "管理测试" + DateTime.Now.ToString("yyyyMMddHHmmss");
                            ThisPublic.Export(cpgGrid, str);
                            break;
                        default:
                            break;
                    }
                    break;
            }
        }

        #endregion

        #region IRefresh 成员


        public void RefreshAllForm()
        {
            // The async wait dialog stays up for the whole refresh and is closed in finally, even
            // on error.
            DevFunc.WaitDialogAsynShow(this);
            try
            {
                RefreshSelfForm();
            }
            finally
            {
                DevFunc.WaitDialogClose(this);
            }
        }

        #endregion

        /// <summary>
        /// 销售统计-销售退款统计切换
        /// </summary>
        /// <param name="pIndex"></param>
        public void SwitchReportIndex(int pIndex)
        {
            // Only Name and Text change here; nothing is reloaded, so a later refresh, print or
            // export picks up the new mode. Any index other than 0 or 1 leaves the form unchanged.
            switch (pIndex)
            {
                case 0://销售统计
                    this.Name = "dlgSaleDetail";
                    this.Text = "";
                    break;
                case 1://销售退款统计
                    this.Name = "dlgSaleReturnDetail";
                    this.Text = "";
                    break;

                default:
                    break;
            }
        }
    }
}

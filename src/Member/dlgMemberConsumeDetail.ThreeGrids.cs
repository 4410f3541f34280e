/*
 * Shows a member's period records in a current grid and a history grid, plus a detail grid of
 * individual transactions. On load the form initializes shared helpers and help, sets each grid's
 * columns and number formats, hooks custom drawing and summary calculation on the detail grid,
 * fills the member type lookup and loads a saved layout for each grid. When _id is set before
 * loading, that member is placed in seMemberNo and init is called. The detail grid's profit
 * percent total is calculated from the cost and total column sums, not summed row by row.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Db;
using ZalneNex.Interface;
using ZalneNex.Report;
using ZalneNex.Device;
using ZalneNex.Utility;
using ZalneNex.Msg;

using eldaVex.Data;
using eldaVex.Enums;
using eldaVex.Dialog;
using eldaVex.Pos;

namespace eldaVex.Member
{
    public partial class dlgMemberConsumeDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        public dlgMemberConsumeDetail()
        {
            InitializeComponent();
            // Called after InitializeComponent, so the form is shown as an MDI child with its
            // controls already built.
            dlg_trans_main.Instance.ShowMdiChild(this);
        }

        public void printPreview()
        {
        }

        public void print()
        {
        }

        public void export()
        {
        }

        private void dlgMemberConsumeDetail_Load(object sender, EventArgs e)
        {
            // Runs first because GetNodeChildText, used on the next line for the help text, reads
            // from incFunc.
            incFunc.Init();

            // Init Help Manager
            HelpManager.Instance.Add(this, incFunc.GetNodeChildText(PublicVar.NodeLocationText1));
            HelpManager.Instance.AddClick(tsbClose, HelpType.Close);

            // Period shows year and month, amounts use currency format, and each start and end is
            // split into date and time columns. Only the balance column gets a Sum footer.
            DevFunc.InitGrid(sGridCurrent, new GridColumn[]
                {
                        DevGrid.CreateColumn(cl_current_period, 60, HorzAlignment.Center, FormatType.DateTime, PublicConst.FormatYearMonth)
                    ,   DevGrid.CreateColumn(cl_current_divide, 60, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_current_begin_date, 70, HorzAlignment.Center, FormatType.DateTime, PublicConst.FormatYearMonthDate)
                    ,   DevGrid.CreateColumn(cl_current_begin_time, 50, HorzAlignment.Center, FormatType.DateTime, PublicConst.FormatHourMinute)
                    ,   DevGrid.CreateColumn(cl_current_end_date, 70, HorzAlignment.Center, FormatType.DateTime, PublicConst.FormatYearMonthDate)
                    ,   DevGrid.CreateColumn(cl_current_end_time, 50, HorzAlignment.Center, FormatType.DateTime, PublicConst.FormatHourMinute)
                    ,   DevGrid.CreateColumn(cl_current_begin_bonus, 60, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_current_total_in, 70, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_current_total_out, 70, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_current_total_balance, 60, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_current_balance, 50, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency, SummaryItemType.Sum)
                });

            // Uses the same layout as the current grid but sets no summary, so the history grid
            // shows no footer totals.
            DevFunc.InitGrid(sGridHistory, new GridColumn[]
                {
                        DevGrid.CreateColumn(cl_history_period, 60, HorzAlignment.Center, FormatType.DateTime,PublicConst.FormatYearMonth)
                    ,   DevGrid.CreateColumn(cl_history_divide, 60, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_history_begin_date, 70, HorzAlignment.Center, FormatType.DateTime, PublicConst.FormatYearMonthDate)
                    ,   DevGrid.CreateColumn(cl_history_begin_time, 50, HorzAlignment.Center, FormatType.DateTime, PublicConst.FormatHourMinute)
                    ,   DevGrid.CreateColumn(cl_history_end_date, 70, HorzAlignment.Center, FormatType.DateTime, PublicConst.FormatYearMonthDate)
                    ,   DevGrid.CreateColumn(cl_history_end_time, 50, HorzAlignment.Center, FormatType.DateTime, PublicConst.FormatHourMinute)
                    ,   DevGrid.CreateColumn(cl_history_begin_bonus, 60, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_history_total_in, 70, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_history_total_out, 70, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_history_total_balance, 60, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                    ,   DevGrid.CreateColumn(cl_history_balance, 50, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency)
                });

            // Columns are bound by field name. The first eleven use plain defaults. Total, cost,
            // profit and both bonus columns are summed. profit_percent uses
            // SummaryItemType.Custom, so its footer is filled only by the CustomSummaryCalculate
            // handler.
            DevFunc.InitGrid(sGridDetail, new GridColumn[]
                {
                        DevGrid.CreateColumn("serial_no", 60)
                    ,   DevGrid.CreateColumn("period", 50)
                    ,   DevGrid.CreateColumn("a_date", 70)
                    ,   DevGrid.CreateColumn("time", 50)
                    ,   DevGrid.CreateColumn("trans_type_name", 30)
                    ,   DevGrid.CreateColumn("tran_desc", 120)
                    ,   DevGrid.CreateColumn("member_pos_no", 40)
                    ,   DevGrid.CreateColumn("member_no", 60)
                    ,   DevGrid.CreateColumn("member_name", 70)
                    ,   DevGrid.CreateColumn("type", 25)
                    ,   DevGrid.CreateColumn("pay_desc", 80)
                    ,   DevGrid.CreateColumn("total", 60, HorzAlignment.Center,FormatType.Numeric,PublicConst.FormatNumCurrency, SummaryItemType.Sum)
                    ,   DevGrid.CreateColumn("cost", 60, HorzAlignment.Center,FormatType.Numeric, PublicConst.FormatNumCurrency, SummaryItemType.Sum)
                    ,   DevGrid.CreateColumn("profit", 60, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency, SummaryItemType.Sum)
                    ,   DevGrid.CreateColumn("profit_percent", 60, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency, SummaryItemType.Custom)
                    ,   DevGrid.CreateColumn("bonus_got_disp", 55, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency, SummaryItemType.Sum)
                    ,   DevGrid.CreateColumn("bonus_used_disp", 55, HorzAlignment.Center, FormatType.Numeric, PublicConst.FormatNumCurrency, SummaryItemType.Sum)
                });

            // 自定義 profit 欄位合計方式
            sGridDetail.OptionsView.ShowAutoFilterRow = true;
            // Both handlers are attached after the columns exist, so the custom summary item on
            // profit_percent is present when the grid first calculates totals.
            sGridDetail.CustomDrawCell += new RowCellCustomDrawEventHandler(sGridView_CustomDrawCell);
            sGridDetail.CustomSummaryCalculate += new CustomSummaryEventHandler(sGridView_CustomSummaryCalculate);

            ThisPublic.InitMemberTypeInfo(slkpType);

            // The three layout keys share the form name and the text of the control found by
            // _templateType, and differ only by their grid suffix. Each grid therefore keeps its
            // own saved layout. Find must return at least one control, or indexing [0] throws.
            DevColumnConfig.Instance.InitGridColumnConfig(sGridCurrent, contextMenuStrip, this.Name + this.tabPageView.Controls.Find(_templateType, true)[0].Text + PublicConst.StrGridCurrent);
            DevColumnConfig.Instance.InitGridColumnConfig(sGridHistory, contextMenuStrip, this.Name + this.tabPageView.Controls.Find(_templateType, true)[0].Text + PublicConst.StrGridHistory);
            DevColumnConfig.Instance.InitGridColumnConfig(sGridDetail, contextMenuStrip, this.Name + this.tabPageView.Controls.Find(_templateType, true)[0].Text + PublicConst.StrGridDetail);

            // Without an _id the grids stay empty until a member is entered.
            if (this._id != null)
            {
                seMemberNo.EditValue = this._id.ToString();
                init();
            }

            // Show tip
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this);
        }

        #region SetCustomSummary
        private void sGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the profit_percent footer is handled. Other custom summaries are left unset.
            if (e.Item.FieldName == "profit_percent")
            {
                // Absolute values are used for both sums, so a cost sum of -300 and a total sum of
                // 500 reach CalcProfitPercent as 300 and 500. Convert.ToDecimal turns a null
                // summary value into 0.
                decimal dcCost = Math.Abs(Convert.ToDecimal(this.sGridDetail.Columns["cost"].SummaryItem.SummaryValue));
                decimal dcPrice = Math.Abs(Convert.ToDecimal(this.sGridDetail.Columns["total"].SummaryItem.SummaryValue));
                decimal dcResult = ThisPublic.CalcProfitPercent(dcCost, dcPrice);
                e.TotalValue = dcResult;
                // Marking the value ready on the first call makes the grid skip its per-row
                // calculation steps. The footer then holds this value computed from the two other
                // footers.
                e.TotalValueReady = true;
            }
        }

        #region 設定明細每筆資料底色
        private void sGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }
        #endregion

        #endregion
    }
}

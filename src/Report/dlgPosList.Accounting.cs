/*
 * Shows a date-bounded list in the gvList grid and lets the user export it, print it or build a
 * report from it. On load the form sizes itself and reads the posinfo query into ds1. It then
 * labels and enables the radio-group items from the BZ flags and sets a default date range. The
 * query button and the qualifying cell click both call FUNCTION_GVSHOW, which checks the range,
 * runs the list query and binds the first table to gcShow. Unbound grid columns get their values
 * from helper functions applied to other cells of the same source row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Tool;
using eldaVex.Class;
using TWLib;

namespace eldaVex.Report
{
    public partial class dlgPosList : XtraForm, IRefresh, IPrint, IExport
    {
        public dlgPosList()
        {
            InitializeComponent();
        }

        #region Interface 實作...
        public void Export()
        {
            export.gridExport(gvList);
        }
        public void Print()
        {
            // The print subtitle uses the {0:d} short-date pattern for both dt1 and dt2.
            print.gridPrint(gvList, this.Text, string.Format("出帳日期 {0:d} ~ {1:d}", dt1.DateTime, dt2.DateTime));
        }
        public void Refresh2()
        {
            // The grid control takes focus before gvShow rebuilds the view.
            gcShow.Focus();
            gvShow();
        }
        #endregion


        private void dlgPosList_Load(object sender, EventArgs e)
        {
            this.SetWindowSizeDefault();
            InitialData();
            panel.SetInitial();
        }

        private void gvList_RowCellClick(object sender, RowCellClickEventArgs e){
            // Reloading happens only when three conditions hold: the radio group sits on index
            // rgL, the clicked column is colPosId and showPosIdTotal is set. The data then goes
            // into ds3, not ds1.
            if (rg.SelectedIndex==rgL && e.Column == colPosId && showPosIdTotal)
            {
                FUNCTION_GVSHOW(ref ds3, gvList);
            }
        }
        #region Function Initial ///////////////////////////////////////////////////////////////////
        void InitialData()
        {
            toolTipController.Appearance.Font = ZalneNex.DlMain.GetFont(9);

            // 查詢金額選項設定
            SQL.ReadData(ref ds1, GlobalFunction.SQL_PosinfoList());
            rg.SelectedIndex = 0;
            rg.Properties.Items[0].Enabled = BZ.feePayAsk;
            rg.Properties.Items[1].Caption = rg.Properties.Items[1].Description = (BZ.feePosAsk ? "帳務清算日  " : "交易終端機 ").Title();
            rg.Properties.Items[2].Caption = rg.Properties.Items[2].Description = (BZ.feePosAsk ? "交易終端機 " : "帳務清算日  ").Title();
            // rgL records which index carries the terminal caption. If BZ.feePosAsk is true, items
            // 1 and 2 read settlement date and terminal, and rgL is 2. Otherwise the captions swap
            // and rgL is 1.
            rgL = BZ.feePosAsk ? 2 : 1;
            // This reads ds1.Tables[0].Rows[0], so the posinfo query must return at least one
            // row whenever item 0 is enabled.
            if (rg.Properties.Items[0].Enabled) rg.Properties.Items[0].Caption = rg.Properties.Items[0].Description = (ds1.Tables[0].Rows[0].GetString("fd02") == "1" ? "摩邇手續費" : "CMONEY牌價公告回饋金").Title();

            // The default range comes from the Date_MonthBgn and Date_MonthEnd extensions, and the
            // two EditValueChanged handlers below then narrow each editor's bounds.
            dt1.EditValue = 1.Date_MonthBgn();
            dt2.EditValue = now.Date_MonthEnd();
        }

        #endregion


        #region Event dt12 ////////////////////////////////////////////////////////////////////

        /// <summary> 開始日期
        private void dt1_EditValueChanged(object sender, EventArgs e)
        {
            // The minimum only ever moves forward. With MinValue on the 1st, setting dt1 to the
            // 10th raises it to the 10th. Moving dt1 back to the 5th leaves it at the 10th.
            if (dt2.Properties.MinValue < dt1.DateTime) dt2.Properties.MinValue = dt1.DateTime;
        }

        /// <summary> 結束日期
        private void dt2_EditValueChanged(object sender, EventArgs e)
        {
            // This mirrors the dt1 handler. The maximum only moves earlier and is never raised
            // again here.
            if (dt1.Properties.MaxValue > dt2.DateTime) dt1.Properties.MaxValue = dt2.DateTime;
        }
        #endregion ////////////////////////////////////////////////////////////////////

        #region gv View ////////////////////////////////////////////////////////////////////
        /// <summary> 查詢資料並檢視
        private void FUNCTION_GVSHOW(ref DataSet ds, DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            #region Check
            // Auto width is turned off so BestFitColumns can make columns wider than the grid,
            // which then scrolls horizontally in steps of 30.
            gv.OptionsView.ColumnAutoWidth = false;
            gv.HorzScrollStep = 30;

            // A reversed range shows error tip 81 and returns before the table is cleared, so the
            // previously bound rows stay visible.
            if (dt1.DateTime > dt2.DateTime) { GeneralForm.ShowErrorTipMessage(81); return; }
            #endregion
            // The first table is emptied and given one blank row before the query is read into ds
            // by reference.
            ds.Tables[0].Clear();
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.Add(dr);

            SQL.ReadData(ref ds, GlobalFunction.SQL_PosList("1", "應收帳款彙總表", dt1.DateTime, dt2.DateTime, DateTime.Now, false));
            // The result is always bound to gcShow, and the columns are sized on gvList.
            gcShow.DataSource = ds.Tables[0];
            gvList.BestFitColumns();
        }
        #endregion //////////////////////////////////////////////////////////////////////

        /// <summary> 按下滑鼠的右鍵選單。
        private void gcShow_MouseUp(object sender, MouseEventArgs e)
        {
            Rectangle findRect = LabelX.RectF(gcShow, gvList);
            // The offset returned by LabelX.RectF is added to the event position before hit
            // testing. The row under the pointer is then selected.
            int rowHandle = gvList.CalcHitInfo(new Point(findRect.X + e.X, findRect.Y + e.Y)).RowHandle;
            gvList.SelectRow(rowHandle);
        }

        #region Function Click ///////////////////////////////////////////////////////////////////
        /// <summary>
        /// evUI is static, so every instance of the form shares it. It is passed by reference to
        /// Update together with this handler.
        /// </summary>
        static int evUI = -99;
        private void ckSelect_CheckedChanged(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.CheckEdit)sender).Update(ref evUI, ckSelect_CheckedChanged, delegate
            {
            if (ckSelect.Checked==true)
            {
            // A titled report needs Title1 and Title3 to be at least two characters long. If
            // either is shorter, the box is unchecked again and tip 57 is shown. Otherwise all six
            // panel titles go to the report.
            if (panel.Title1.Length < 2 || panel.Title3.Length < 2){
                ckSelect.Checked = false;
                GeneralForm.ShowErrorTipMessage(57);}
            else
                gvShow(new Reports.reportPosList{lb1 = panel.Title1, lb2 = panel.Title2, lb3 = panel.Title3, lb4 = panel.Title4, lb5 = panel.Title5, lb6 = panel.Title6});
            }
            else
            {
            // When the box is unchecked, an untitled report is rebuilt only if mnuReport's back
            // color equals LabPanColor.
            if (mnuReport.BackColor == LabPanColor) gvShow(new Reports.reportPosList());
            }});
        }

        private void mnuReport_Click(object sender, EventArgs e)
        {
            gvShow(new Reports.reportPosList());
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The query reuses ds1, which InitialData filled with the posinfo rows, so
            // FUNCTION_GVSHOW replaces that first table's contents.
            FUNCTION_GVSHOW(ref ds1, gvList);
        }

        private void txtInput_EditValueChanged(object sender, EventArgs e)
        {
        }
        #endregion ///////////////////////////////////////////////////////////////////

        #region gvList Event ///////////////////////////////////////////////////////////////////
        private void gvList_CustomUnboundColumnData1(object sender, CustomColumnDataEventArgs e)
        {
            // Each unbound handler sets a value only for the field names it tests, and every other
            // column is left untouched.
            if (e.Column.FieldName == "angelo") e.Value = JFUN.GetAngelo(gvList.GetListSourceRowCellValue(e.ListSourceRowIndex, colfd));
        }

        private void gvList_CustomUnboundColumnData2(object sender, CustomColumnDataEventArgs e)
        {
            // The count comes from ds2.Tables[0] at the same list-source index, so ds2 must be
            // loaded before the grid asks for this column.
            if (e.Column.FieldName == "cnt") e.Value = cnt(ds2.Tables[0], "提成核算單", e.ListSourceRowIndex);
            if (e.Column.FieldName == "elder") e.Value = JFUN.GetElder(gvList.GetListSourceRowCellValue(e.ListSourceRowIndex, colReg));
            if (e.Column.FieldName == "devert") e.Value = JFUN.GetDevert(gvList.GetListSourceRowCellValue(e.ListSourceRowIndex, colReg));
        }

        private void gvList_CustomUnboundColumnData3(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "angelo") e.Value = JFUN.GetAngelo(gvList.GetListSourceRowCellValue(e.ListSourceRowIndex, colfd));
            // Here devert is computed from colCvs, whereas the second handler computes it from
            // colReg.
            if (e.Column.FieldName == "devert") e.Value = JFUN.GetDevert(gvList.GetListSourceRowCellValue(e.ListSourceRowIndex, colCvs));
            if (e.Column.FieldName == "angel2") e.Value = JFUN.GetAngel2(gvList.GetListSourceRowCellValue(e.ListSourceRowIndex, colCvs));
            // This count reads ds2.Tables[1], so ds2 must hold at least two tables whenever this
            // handler is attached.
            if (e.Column.FieldName == "cnt") e.Value = cnt(ds2.Tables[1], "支票備忘錄", e.ListSourceRowIndex);
        }
        #endregion //////////////////////////////////////////////////////////////////////
    }
}

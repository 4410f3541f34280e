/*
 * Sets up and runs the sale payments grid form. On Load it prepares the form's repository items,
 * the operator combo, the supplier button's double-click clear, grid options, column
 * configuration, help registrations and date tips. It also hooks a cell-draw handler that colours
 * rows. Refresh and OnRefresh both end in DevGrid.BeginRefresh on the grid. Print and export do
 * nothing.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Print;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace eldaVex.Administraton
{
    public partial class dlgSalePayments : XtraForm, IRefresh, IPrint, IExport
    {
        public void Refresh()
        {
            // Passes null sender and args, so a Refresh call and an OnRefresh event take the same
            // path.
            OnRefresh(null, null);
        }
        string strOpenCashWhere = "";
        private void dlgPaymentSale_Load(object sender, EventArgs e)
        {
            InitRepositoryItem.InitForm_TransMain(this, this.Name);

            //营业员
            eldaVex.Data.ThisPublic.InitOperatorComboInfo(
                caption_cbeSaleMan);

            //供应商
            ZalneNex.Dev.DevBaseEdit.DobleClickClear(caption_btnSupplier);
            ZalneNex.Dev.DevFunc.InitGrid(gridView, 
                false, false, false);
            // Rows are coloured only through this handler, so it must be attached for the red
            // highlighting to appear.
            gridView.CustomDrawCell += 
                new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(
                gridView_CustomDrawCell);

            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(
                gridView, 
                this.ctmGrid,
                this.Name,
                false,
                false
                );

            ZalneNex.Utility.HelpManager.Instance.Add(this, 
                ZalneNex.Utility.HelpType.InitForm);

            ZalneNex.Utility.HelpManager.Instance.Add(NavBarGroup_L,
                ZalneNex.Utility.HelpType.WhereType);

            ZalneNex.Utility.HelpManager.Instance.Add(gridView,
                ZalneNex.Utility.HelpType.Bands);

            ZalneNex.Dev.Help.TipManager.SetTipInfo(dteBegin);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(dteEnd);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(cbeDateRange);
        }

        void gridView_CustomDrawCell(object sender, 
            RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are group or special rows with no data row, so they are skipped
            // before any cell is read.
            if (e.RowHandle < 0) return;
            // A cell value below zero, such as -5, gives the row a dark red background.
            if (Lib.ToInt(
                gridView.GetRowCellValue(
                    e.RowHandle, "nb3PNZUuveDWebq9Bnwk")) < 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 0, 0);
            }
            // This check is separate from the one above and sets the same colour, so a row
            // matching either test, or both, ends up dark red.
            if (Lib.ToStr(gridView.GetRowCellValue(e.RowHandle, 
                "jTU8dkkLb17cg4GjJU7")) == strMarkedStatus)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 0, 0);
            }
        }

        #region IRefresh 成员

        public void OnRefresh(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevGrid.BeginRefresh(gridView);
        }

        #endregion

        #region IPrint 成员

        /// <summary>
        /// Empty body: the print and export commands have no effect on this form.
        /// </summary>
        public void OnPrint(object sender, EventArgs e)
        {

        }

        #endregion

        #region IExport 成员

        public void OnExport(object sender, EventArgs e)
        {

        }

        #endregion
    }
}

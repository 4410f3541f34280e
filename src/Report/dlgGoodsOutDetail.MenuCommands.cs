/*
 * Drives the report dialog's filter and grid commands. Changing the date-range combo or pressing
 * reset fills the date and search editors, then calls RefreshTheData. The popup menu items act on
 * the focused or selected grid rows through dlg_trans_main.Instance, eldaVex.Data.DataCRUD and
 * eldaVex.Data.ThisPublic, once InitPopMenu has wired them. The m_bLoaded flag is shared state
 * that the filter and reset handlers switch off while they set editors. Edit, delete and
 * selected-row printing go ahead only when dlg_trans_main.Instance.CanUse() returns true.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;
using ZalneNex;

namespace eldaVex.Report
{
    public partial class dlgGoodsOutDetail : XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Compares the combo text with the lookup texts keyed 9848 to 9892 and sets both date
        /// editors for the matching range. Text that matches none leaves the dates unchanged.
        /// m_bLoaded is cleared while the editors change and set back only if it was true on entry.
        /// </summary>
        private void FilterItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bLoaded;
            string sFilter;
            int iQuarterBegin;

            bLoaded = this.m_bLoaded;
            if (bLoaded)
            {
                this.m_bLoaded = false;
            }

            sFilter = cboDateRange.Text;
            if (sFilter == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848))
            {
                dateFrom.EditValue = DateTime.Now.Date;
                // From midnight of the current day to one second before the next midnight, so the
                // day ends at 23:59:59.
                dateTo.EditValue = DateTime.Now.Date.AddDays(1D).AddSeconds(-1D);
            }
            else if (sFilter == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856))
            {
                // dateFrom is midnight thirty days back; dateTo is the same end of today as above.
                dateFrom.EditValue = DateTime.Now.AddDays(-30D).Date;
                dateTo.EditValue = DateTime.Now.Date.AddDays(1D).AddSeconds(-1D);
            }
            else if (sFilter == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868))
            {
                // dateFrom is parsed from the current time formatted with lookup 9900; dateTo is
                // one month later, less one second.
                dateFrom.EditValue = Convert.ToDateTime(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900))).Date;
                dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddMonths(1).AddSeconds(-1D);
            }
            else if (sFilter == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876))
            {
                // Same format and span as above, but applied to the time one month back.
                dateFrom.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900)));
                dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddMonths(1).AddSeconds(-1D);
            }
            else if (sFilter == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884))
            {
                // Gives the first month of the current quarter by integer division: for August, (8
                // - 1) / 3 * 3 + 1 = 7, and the only possible results are 1, 4, 7 or 10.
                iQuarterBegin = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                // That month number replaces the lookup-9948 text in the time formatted with
                // lookup 9924, and the result is parsed; dateTo is three months later, less one
                // second.
                dateFrom.EditValue = Convert.ToDateTime(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9924)).Replace(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9948), iQuarterBegin.ToString()));
                dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddMonths(3).AddSeconds(-1D);
            }
            else if (sFilter == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892))
            {
                // Parsed from the lookup-9956 format; dateTo is one year later, less one second.
                dateFrom.EditValue = Convert.ToDateTime(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9956)));
                dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddYears(1).AddSeconds(-1D);
            }

            // Manual date entry is allowed only while the combo shows the lookup-9646 text, the
            // same text btnReset_Click selects.
            dateFrom.Enabled = cboDateRange.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            dateTo.Enabled = cboDateRange.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);

            if (bLoaded)
            {
                this.m_bLoaded = true;
            }

            // Runs after the flag is restored, so the refresh sees the loaded state the handler
            // started with.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Holds m_bLoaded false while the editors are cleared, then sets it true in every
            // case, unlike the filter handler, which restores its entry value.
            this.m_bLoaded = false;

            goodsType.EditID = 0;
            txtGoodsName.Text = "";
            cboUnit.Text = "";
            txtBarcode.Text = "";
            txtPrice.Text = "";
            txtDescribe.EditValue = null;
            cboDateRange.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            gridView.ClearColumnsFilter();

            this.m_bLoaded = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void menuView_Click(object sender, EventArgs e)
        {
            int iId;
            XPDataTableObject oRow;

            iId = 0;
            // With no focused row, iId stays 0 and the call is the same one menuNew_Click makes.
            oRow = gridView.GetRow(gridView.FocusedRowHandle) as XPDataTableObject;
            if (oRow != null)
            {
                iId = (int)oRow.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174));
            }

            dlg_trans_main.Instance.商品出库(iId);
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            int iId;
            XPDataTableObject oRow;

            oRow = gridView.GetRow(gridView.FocusedRowHandle) as XPDataTableObject;
            // Editing needs a focused row; without one, nothing happens.
            if (oRow == null)
            {
                return;
            }

            if (dlg_trans_main.Instance.CanUse())
            {
                iId = (int)oRow.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
                dlg_trans_main.Instance.修改出库(iId);
            }
        }

        private void menuNew_Click(object sender, EventArgs e)
        {
            dlg_trans_main.Instance.商品出库(0);
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            int[] iRowHandles;
            List<int> oIds;
            object oId;

            // Checks run in order: a selection exists, CanUse passes, then the user confirms. Any
            // failing check ends the method before ids are read.
            if (gridView.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(243376));
                return;
            }

            if (!dlg_trans_main.Instance.CanUse())
            {
                return;
            }

            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(243410)))
            {
                return;
            }

            iRowHandles = gridView.GetSelectedRows();
            oIds = new List<int>();
            foreach (int iRowHandle in iRowHandles)
            {
                oId = gridView.GetRowCellValue(iRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
                // Cells whose value is not an int, null included, are skipped, so the id array may
                // be shorter than the selection.
                if (oId is int)
                {
                    oIds.Add((int)oId);
                }
            }

            // The wait dialog is closed on both result paths before any message box appears.
            ZalneNex.Dev.DevFunc.WaitDialogShow(this);
            if (!eldaVex.Data.DataCRUD.DeleteGoodsOut(oIds.ToArray()))
            {
                ZalneNex.Dev.DevFunc.WaitDialogClose(this);
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10096));
                return;
            }

            ZalneNex.Dev.DevFunc.WaitDialogClose(this);
            // On success, every form is refreshed through the main instance before the message is
            // shown.
            dlg_trans_main.Instance.RefreshAllForm();
            XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10082));
        }

        public void Print(bool bPreview)
        {
            eldaVex.Data.ThisPublic.Print(gridControl, this.Text);
        }

        public void Export()
        {
            eldaVex.Data.ThisPublic.Export(gridControl, this.Text);
        }

        private void menuPrint_Click(object sender, EventArgs e)
        {
            this.Print(true);
        }

        private void menuExport_Click(object sender, EventArgs e)
        {
            this.Export();
        }

        /// <summary>
        /// Each call adds another subscription, so calling this twice would run every handler twice
        /// per click.
        /// </summary>
        public void InitPopMenu()
        {
            menuNew.Click += new EventHandler(menuNew_Click);
            menuView.Click += new EventHandler(menuView_Click);
            menuEdit.Click += new EventHandler(menuEdit_Click);
            menuDelete.Click += new EventHandler(menuDelete_Click);
            menuPrint.Click += new EventHandler(menuPrint_Click);
            menuExport.Click += new EventHandler(menuExport_Click);
            menuColumns.Click += new EventHandler(menuColumns_Click);
        }

        private void menuColumns_Click(object sender, EventArgs e)
        {
            gridView.ShowCustomization();
        }

        private void PrintSelected()
        {
            string sIds;

            if (!dlg_trans_main.Instance.CanUse())
            {
                return;
            }

            sIds = "";
            // Collects the lookup-9980 value of each row whose lookup-18088 cell is true. The bool
            // cast throws if that cell is null or holds another type.
            for (int iRow = 0; iRow < gridView.RowCount; iRow++)
            {
                if ((bool)gridView.GetRowCellValue(iRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)))
                {
                    sIds = sIds + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95926), (int)gridView.GetRowCellValue(iRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)));
                }
            }

            // With no checked row, a message is shown and nothing is printed.
            if (sIds.Length == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(243446));
                return;
            }

            // Drops the first character of the built text.
            sIds = sIds.Substring(1);
            eldaVex.Data.ThisPublic.Print(gridControl, this.Text);
        }

        private void TriggerQuery(object sender, EventArgs e)
        {
            // Raises btnQuery's Click handlers as though the button had been pressed.
            btnQuery.PerformClick();
        }

        private void btnPrintSelected_Click(object sender, EventArgs e)
        {
            this.PrintSelected();
        }
    }
}

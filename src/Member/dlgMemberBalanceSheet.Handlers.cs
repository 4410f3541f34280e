/*
 * Handles user input on a member balance sheet form: the period list rewrites the begin and end
 * dates and reloads, and reset, member selection and successful edits or deletes also call
 * RefreshTheData, while the filter and include check boxes call Filter instead. The m_bLoaded flag
 * is shared state; OnPeriodChanged and OnResetClick clear it while they change editors, and
 * OnMemberChanged reloads only while it is set. Edit and delete read the focused row's ")
 * DanJuIndex" value and go through EditRecharge, whose result decides whether the grid is
 * reloaded. Context-menu items get their handlers in InitPopMenu, and a grid double click reuses
 * the edit item. The static helpers each cast an object to one WinForms or DevExpress type and
 * get, set or call one member on it.
 */
namespace eldaVex.Member
{
    using System;
    using DevExpress.XtraEditors;
    using ZalneNex.Interface;

    public partial class dlgMemberBalanceSheet : XtraForm, IRefresh, IPrint, IExport
    {
        private void OnPeriodChanged(object e, System.EventArgs f)
        {
            // The flag's value on entry is saved so it is restored only if it was already set;
            // when it was false it stays false after the dates change.
            bool refreshEnabled = m_bLoaded;
            if (refreshEnabled)
            {
                m_bLoaded = false;
            }
            // The cases follow the order of the period list Init fills (the items are hidden strings).
            switch (cboPeriod.SelectedIndex)
            {
                case 0:
                    // Both dates take the current time of day, not midnight.
                    dateBegin.DateTime = dateEnd.DateTime = DateTime.Now;
                    break;
                case 1:
                    // A 30-day span ending now, so the begin date also keeps the current time of
                    // day.
                    dateBegin.DateTime = DateTime.Now.AddDays(-30);
                    dateEnd.DateTime = DateTime.Now;
                    break;
                case 2:
                    // Formatting as the first of the month and parsing back drops the time; on the
                    // 15th of a 30-day month this gives the 1st to the 30th.
                    dateBegin.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                    dateEnd.DateTime = dateBegin.DateTime.AddMonths(1).AddDays(-1);
                    break;
                case 3:
                    // The month is stepped back before formatting, so in January this yields
                    // December 1 of the previous year.
                    dateBegin.DateTime = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    dateEnd.DateTime = dateBegin.DateTime.AddMonths(1).AddDays(-1);
                    break;
                case 4:
                    {
                        // Integer division finds the first month of the current quarter; for
                        // August, (8 - 1) / 3 * 3 + 1 = 7, so begin is July 1 and end is September
                        // 30.
                        int o = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                        // The asterisk is a literal in the format string and is swapped for the
                        // month number afterwards, since that month is computed rather than the
                        // current one.
                        string s = DateTime.Now.ToString("yyyy-*-1").Replace("*", o.ToString());
                        dateBegin.DateTime = DateTime.Parse(s);
                        dateEnd.DateTime = dateBegin.DateTime.AddMonths(3).AddDays(-1);
                    }
                    break;
                case 5:
                    dateBegin.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-1-1"));
                    dateEnd.DateTime = dateBegin.DateTime.AddYears(1).AddDays(-1);
                    break;
                // No item selected leaves both dates as the user set them.
                default:
                    break;
            }
            // The last item (index 6) means all records: no date limit.
            dateBegin.Enabled = cboPeriod.SelectedIndex != 6;
            dateEnd.Enabled = cboPeriod.SelectedIndex != 6;
            if (refreshEnabled)
            {
                m_bLoaded = true;
            }
            // The reload runs in every case, including no selection and a flag that was false on
            // entry.
            RefreshTheData(null, System.EventArgs.Empty);
        }

        private void OnFilterChanged(object e, System.EventArgs f)
        {
            Filter();
        }

        private void OnResetClick(object e, System.EventArgs f)
        {
            // With the flag cleared, an OnPeriodChanged raised by the index change sees it false
            // and leaves it false, and OnMemberChanged would not reload; the final call does the
            // single reload.
            m_bLoaded = false;
            cboMoneyCondition.SelectedIndex = 0;
            calMoney.Value = 0M;
            // Index 6 is the no-date-limit item, which also disables both date editors.
            cboPeriod.SelectedIndex = 6;
            m_bLoaded = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }

        private void OnIncludeOptionChanged(object e, System.EventArgs f)
        {
            // Keeps at least one of the two boxes checked: unchecking the last one checks the
            // other box instead of filtering.
            if (chkIncome.Checked || chkExpense.Checked)
            {
                Filter();
            }
            else
            {
                chkExpense.Checked = true;
            }
        }

        private void OnIncludeOtherOptionChanged(object e, System.EventArgs f)
        {
            if (chkIncome.Checked || chkExpense.Checked)
            {
                Filter();
            }
            else
            {
                chkIncome.Checked = true;
            }
        }

        private void OnEditClick(object e, System.EventArgs f)
        {
            System.Data.DataRow m;
            int o;
            // Nothing happens when no row has focus.
            if ((m = gridView.GetFocusedDataRow()) == null)
            {
                return;
            }
            if (!dlg_trans_main.Instance.CanUse())
            {
                return;
            }
            // A row whose caption column equals the fixed deleted caption is refused with an error
            // message.
            if (m["DeletedCaption"].ToString() == "已删除")
            {
                ZalneNex.Dev.PublicFunc.MsgError("已删除记录，无法修改！"); return;
            }
            // The unbox throws if the column holds DBNull or a non-int value.
            o = (int)m[") DanJuIndex"];
            if (EditRecharge(o, 0))
            {
                RefreshTheData(null, System.EventArgs.Empty);
            }
        }

        private void OnDeleteClick(object e, System.EventArgs f)
        {
            System.Data.DataRow m;
            int o;
            if ((m = gridView.GetFocusedDataRow()) == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError("不能删除与交易有关的的记录！");
                return;
            }
            // EditRecharge deletes only when this id is greater than 0; for 0 or less it opens the
            // modify dialog with id 0 instead.
            o = (int)m[") DanJuIndex"];
            // The grid is reloaded only when the user confirmed and the delete reported success.
            if (EditRecharge(0, o))
            {
                RefreshTheData(null, System.EventArgs.Empty);
            }
        }

        public void Print(bool bPreview)
        {
            eldaVex.Data.ThisPublic.Print(gridControl, this.Text);
        }

        public void Export()
        {
            eldaVex.Data.ThisPublic.Export(gridControl, this.Text);
        }

        private void OnPrintClick(object e, System.EventArgs f)
        {
            // The print menu always asks for a preview.
            Print(true);
        }

        private void OnExportClick(object e, System.EventArgs f)
        {
            Export();
        }

        public void InitPopMenu()
        {
            // Each call adds the handlers again, so calling this twice runs every menu handler
            // twice per click.
            mnuDelete.Click += new System.EventHandler(OnDeleteClick);
            mnuEdit.Click += new System.EventHandler(OnEditClick);
            mnuPrint.Click += new System.EventHandler(OnPrintClick);
            mnuExport.Click += new System.EventHandler(OnExportClick);
            mnuCopy.Click += new System.EventHandler(OnCopyClick);
        }

        private void OnCopyClick(object e, System.EventArgs f)
        {
            eldaVex.Data.ThisPublic.Copy(gridView);
        }

        private void OnGridDoubleClick(object e, System.EventArgs f)
        {
            // Goes through the menu item, so nothing happens until InitPopMenu has attached the
            // handler, or while the item is disabled.
            mnuEdit.PerformClick();
        }

        /// <summary>
        /// 充值单据：nDeleteID 大于 0 时确认后删除，否则在充值窗口中修改 nEditID。数据有变化时返回 true。
        /// </summary>
        private static bool EditRecharge(int nEditID, int nDeleteID)
        {
            // The question is asked first; declining short-circuits the delete and returns false.
            if (nDeleteID > 0)
                return ZalneNex.Dev.PublicFunc.MsgQuestion("确定删除这条记录吗？") && eldaVex.Data.DataCRUD.DeleteMemberRechargeInfo(nDeleteID);
            return dlgMemberRechargeModify.ShowModify(nEditID, 0);
        }

        private void OnMemberChanged(object e, System.EventArgs f)
        {
            if (m_bLoaded)
            {
                // Only an int value triggers a reload; a cleared or other-typed value is ignored.
                if (lookupMember.EditValue is int)
                {
                    RefreshTheData(null, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the object does not implement IDisposable.
        /// </summary>
        internal static void DisposeObject(object e)
        {
            ((System.IDisposable)e).Dispose();
        }

        /// <summary>
        /// Calls the form's protected Dispose overload with the given disposing flag.
        /// </summary>
        internal static void DisposeForm(object e, bool f)
        {
            ((dlgMemberBalanceSheet)e).Dispose(f);
        }

        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        internal static void BeginInitObject(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        /// <summary>
        /// Like the Get...Properties helpers that follow, this returns the editor's Properties
        /// object typed as object; a different editor type throws InvalidCastException.
        /// </summary>
        internal static object GetCheckEditProperties(object e)
        {
            return   ((DevExpress.XtraEditors.CheckEdit)e).Properties;
        }

        internal static object GetGridLookUpEditProperties(object e) { return((DevExpress.XtraEditors.GridLookUpEdit)e).Properties; }

        internal static object GetCalcEditProperties(object e) { return((DevExpress.XtraEditors.CalcEdit)e).Properties; }

        internal static object GetComboBoxEditProperties(object e) { return((DevExpress.XtraEditors.ComboBoxEdit)e).Properties; }

        internal static object GetDateEditProperties(object e) { return((DevExpress.XtraEditors.DateEdit)e).Properties; }

        /// <summary>
        /// Expects the repository item, not the DateEdit control itself.
        /// </summary>
        internal static object GetVistaTimeProperties(object e) { return((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)e).VistaTimeProperties; }

        internal static object GetTextEditProperties(object e) { return((DevExpress.XtraEditors.TextEdit)e).Properties; }

        internal static void SuspendFormLayout(object e)
        {
            ((DevExpress.XtraEditors.XtraForm)e).SuspendLayout();
        }

        internal static object GetToolStripItems(object e) { return((System.Windows.Forms.ToolStrip)e).Items; }

        /// <summary>
        /// f must be a ToolStripItem array; AddRange appends the items in array order.
        /// </summary>
        internal static void AddToolStripItems(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])f);
        }

        internal static void SetControlName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }

        internal static void SetControlSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Control)e).Size = f;
        }

        internal static void SetToolStripItemName(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Name = (string)f;
        }

        internal static void SetToolStripItemSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Size = f;
        }

        internal static void SetToolStripItemText(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Text = (string)f;
        }

        internal static void SetShortcutKeys(object e, System.Windows.Forms.Keys f)
        {
            ((System.Windows.Forms.ToolStripMenuItem)e).ShortcutKeys = f;
        }

        /// <summary>
        /// Returns the live collection, so AddControl changes the control's children directly.
        /// </summary>
        internal static object GetControls(object e) { return((System.Windows.Forms.Control)e).Controls; }

        internal static void AddControl(object e, object f)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)f);
        }

        /// <summary>
        /// Docking changes the control's size and position within its parent.
        /// </summary>
        internal static void SetControlDock(object e, System.Windows.Forms.DockStyle f)
        {
            ((System.Windows.Forms.Control)e).Dock = f;
        }
    }
}

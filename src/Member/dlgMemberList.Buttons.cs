/*
 * Handlers for the member list's buttons and check boxes, all working from gridView1's rows and
 * their vipId column. One button opens the focused member in dlgMember; another clears points for
 * every selected member inside an XPO transaction on the default session. Two others just fire
 * menuView's click, and the check-box handlers re-run Filter or force one of the two customer
 * boxes back on.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Interface;
using eldaVex.Data;
using ZalneNex;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;

namespace eldaVex.Member
{
    public partial class dlgMemberList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport 
    {
        private void btnUp_Click(object e, EventArgs f)
        {
            DataRow r = (DataRow)gridView1.GetFocusedDataRow();
            if (r == null)
                return;
            // The value is unboxed straight to int, so a DBNull or non-int vipId would throw here.
            int id = (int)r["vipId"];
            dlgMember.Show(id);
        }

        private void btnClear_Click(object e, EventArgs f)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("[20542]");
                return;
            }
            // Non-administrators leave silently, with no message, after the empty-selection check
            // has passed.
            if (!DataUser.IsAdministrator)
                return;
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("[20576]"))
                return;

            // GetSelectedRows returns row handles, which GetDataRow maps to rows so each selected
            // member's vipId can be collected.
            int[] num = gridView1.GetSelectedRows();
            List<int> ids = new List<int>();
            foreach (int i in num)
            {
                DataRow r = (DataRow)gridView1.GetDataRow(i);
                ids.Add((int)r["vipId"]);
            }

            // The transaction commits only when ClearMemberPoint returns true and rolls back
            // otherwise; every open form is refreshed only after a commit.
            XpoDefault.Session.BeginTransaction();
            if (DataCRUD.ClearMemberPoint(ids.ToArray()))
            {
                XpoDefault.Session.CommitTransaction();
                dlg_trans_main.Instance.RefreshAllForm();
                XtraMessageBox.Show("[20886]");
            }
            else
            {
                XpoDefault.Session.RollbackTransaction();
                XtraMessageBox.Show("[20904]");
            }
        }

        private void btnDown_Click(object e, EventArgs f)
        {
            menuView.PerformClick();
        }

        private void chkValid_CheckedChanged(object e, EventArgs f)
        {
            // If both boxes end up unchecked, this box is re-checked instead of filtering, so at
            // least one of the two always stays checked.
            if (chkIsCustomer.Checked || chkNotCustomer.Checked)
            {
                Filter();
            }
            else
            {
                chkIsCustomer.Checked = true;
            }
        }

        private void chkInvalid_CheckedChanged(object e, EventArgs f)
        {
            if (chkIsCustomer.Checked || chkNotCustomer.Checked)
            {
                Filter();
            }
            else
            {
                chkNotCustomer.Checked = true;
            }
        }

        public int GetCurrMemberID()
        {
            DataRow r = (DataRow)gridView1.GetFocusedDataRow();
            // Returns 0 when no row has focus.
            if (r == null)
                return 0;
            return (int)r["vipId"];
        }

        private void directbtnrefresh_Click(object e, EventArgs f)
        {
            menuView.PerformClick();
        }

        /// <summary>
        /// components may be null; it is disposed only when disposing managed resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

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
            DataRow r = (DataRow)eMUhs6Fnql.GetFocusedDataRow();
            if (r == null)
                return;
            int id = (int)r["!ID"];
            ShowMember(id);
        }

        /// <summary>
        /// Clearing points needs a non-empty selection, an admin check and a confirmation, in that
        /// order, so nothing is asked of a user who has nothing selected.
        /// </summary>
        private void btnClear_Click(object e, EventArgs f)
        {
            if (eMUhs6Fnql.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("[20542]");
                return;
            }
            if (!Program.MainForm.CheckAdmin())
                return;
            if (!Confirm("[20576]"))
                return;

            int[] num = eMUhs6Fnql.GetSelectedRows();
            List<int> ids = new List<int>();
            foreach (int i in num)
            {
                DataRow r = (DataRow)eMUhs6Fnql.GetDataRow(i);
                ids.Add((int)r["!ID"]);
            }

            // The clear runs inside one session transaction, so a failed clear is rolled back for
            // every selected member rather than leaving some cleared.
            XpoDefault.Session.BeginTransaction();
            if (DataCRUD.ClearMemberPoint(ids.ToArray()))
            {
                XpoDefault.Session.CommitTransaction();
                // The member list is refreshed only after commit, so it never shows uncommitted
                // point values.
                Program.MainForm.RefreshMembers();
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
            SDGsyu5UIF.PerformClick();
        }

        private void chkValid_CheckedChanged(object e, EventArgs f)
        {
            // At least one of the two status filters stays checked; unchecking the last one
            // re-checks it, which raises this handler again and then filters.
            if (GVchkXhehj.Checked || Do7hLAM3W8.Checked)
            {
                Filter();
            }
            else
            {
                GVchkXhehj.Checked = true;
            }
        }

        private void chkInvalid_CheckedChanged(object e, EventArgs f)
        {
            if (GVchkXhehj.Checked || Do7hLAM3W8.Checked)
            {
                Filter();
            }
            else
            {
                Do7hLAM3W8.Checked = true;
            }
        }

        /// <summary>
        /// Returns 0 when no row is focused, so callers must treat 0 as no member.
        /// </summary>
        public int GetSelectedMemberID()
        {
            DataRow r = (DataRow)eMUhs6Fnql.GetFocusedDataRow();
            if (r == null)
                return 0;
            return (int)r["!ID"];
        }

        private void directbtnrefresh_Click(object e, EventArgs f)
        {
            SDGsyu5UIF.PerformClick();
        }

        /// <summary>
        /// LqCs789du7 may be null; it is disposed only when disposing managed resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && LqCs789du7 != null)
            {
                LqCs789du7.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Lets the user narrow a grid's rows by a deleted flag through a radio group and reloads when the
 * date range editors lose focus with differing dates. Print, export and copy hand the grid and the
 * form caption to shared ThisPublic helpers, and errors in the handlers go to a shared log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Utility;
using eldaVex.Data;
using ZalneNex.Interface;
using ZalneNex.DBHelper;

namespace eldaVex.Report {
    [AccessPermission()]
    public partial class dlgPosCategoryList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport {



        private void radio_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // The grid's source must be a DataView; if it is not, di is null, and the
                // resulting exception goes to the catch below.
                DataView di = gridView.DataSource as DataView;

                // Index 0 clears the filter to show every row, 1 keeps rows whose IS_DEL is '1',
                // and 2 keeps rows whose IS_DEL is '0'; any other index leaves the current filter
                // as it is.
                switch (indexRadio.SelectedIndex) {
                    case 0:
                        di.RowFilter = "";
                        break;
                    case 1:
                        di.RowFilter = "IS_DEL = '1'";
                        break;
                    case 2:
                        di.RowFilter = "IS_DEL = '0'";
                        break;

                }



            } catch (Exception ex) {
                // Errors are logged with the current method and are not rethrown, so the form
                // stays open.
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "11", "00" });
            }
        }
        private void edit_PreviewLostFocus(object sender, EventArgs e) {
            try {
                // A reload happens only when the from and to dates differ, so leaving an editor
                // with both dates equal does nothing.
                if (this.dpFrom.DateTime != this.dpTo.DateTime) {
                    Refresh1();
                }
            } catch (Exception ex) {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "11", "00" });
            }
        }

        #region IRefresh Members

        public void Refresh1() {
        }

        #endregion

        #region IPrint Members

        public void Print() {
            // The form caption is passed along with the grid as the printout's title.
            ThisPublic.Print(this.gridControl, this.Text);
        }

        #endregion

        #region IExport Members

        public void Export() {
            ThisPublic.Export(this.gridControl, this.Text);
        }

        #endregion

        private void barButtonItemEx1_Click(object sender, EventArgs e) {
            ThisPublic.Copy(gridView);
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            helpManager.ShowHelp(this, ZalneNex.Utility.HelpType.Faq);
        }

        private void 企业ToolStripMenuItem_Click(object sender, EventArgs e) {
            dlg_trans_main.Instance.收银台();
        }
    }
}

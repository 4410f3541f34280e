/*
 * Handles the customer list grid's nav-bar actions, its column filters and one bulk action on the
 * selected rows. The bulk action in eventGridTumbling gathers the "id" of every selected row and
 * runs DataCRUD.ClearMemberPoint inside a DataMgrSql transaction. It then either commits and
 * reloads through RefreshTheData, or rolls back. Each filter edit's change handler goes through
 * SearchAppearance, which does nothing until the shared loaded flag is true and otherwise sets or
 * clears the grid view's filter. Nav-bar links and buttons only delegate to other members, and the
 * links respond only after createNavBarItem has wired them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using ZalneNex.Dev;

namespace eldaVex.Administraton
{
    public partial class dlgCustomerList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Standard form disposal: components is released only when called from Dispose(), not from
        /// the finalizer, and before the base form tears down its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Runs three guards in order before touching data: an empty selection shows an error,
        /// dlg_trans_main.Instance.CanUse() must return true, and the user must confirm. A false at
        /// any step returns with the database untouched.
        /// </summary>
        private void eventGridTumbling(object sender, System.EventArgs e)
        {
            if (gridView.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20542));
                return;
            }
            if (!dlg_trans_main.Instance.CanUse()) return;
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20576))) return;
            int[] selectionRow = gridView.GetSelectedRows();
            if (selectionRow != null && selectionRow.Length > 0)
            {
                // Ids are collected in selection order; for example, selected handles 2 and 5
                // whose rows hold ids 17 and 40 give the array [17, 40].
                List<int> customerList = new List<int>();
                foreach (int i in selectionRow)
                {
                    DataRow row = gridView.GetDataRow(i);
                    // The cast unboxes, so it throws if the id cell holds anything but a boxed
                    // int, such as DBNull or a long.
                    customerList.Add((int)row["id"]);
                }
                // The transaction is opened on the shared DataMgrSql instance before the call, so
                // a false result can be undone with Rollback.
                eldaVex.Data.DataMgrSql.Instance.BeginTrans();
                if (eldaVex.Data.DataCRUD.ClearMemberPoint(customerList.ToArray()))
                {
                    eldaVex.Data.DataMgrSql.Instance.Commit();
                    // The reload happens only after Commit, so the grid shows the committed state
                    // before the success message appears.
                    RefreshTheData(null, System.EventArgs.Empty);
                    ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20886));
                }
                else
                {
                    eldaVex.Data.DataMgrSql.Instance.Rollback();
                    ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20904));
                }
            }
        }

        //按编辑框文字过滤（edit 为 null 时不按这一列过滤）
        private void SearchAppearance(bool bLoaded, GridView view, DevExpress.XtraEditors.BaseEdit edit, string strKey, string[] fields)
        {
            // Keystrokes and selection changes that fire while the form is still loading are
            // dropped here.
            if (!bLoaded) return;
            if (edit == null)
                view.ActiveFilterString = "";
            else
                ZalneNex.Dev.DevGrid.SetFilterInfo(view, edit, strKey, fields);
        }

        #region Printing Export Mail
        /// <summary>
        /// Must run only once: each call adds another subscription, and a second call would make
        /// every link run its action twice per click.
        /// </summary>
        private void createNavBarItem()
        {
            navBarItem1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRefresh_LinkClicked);
            navBarItem2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navClose_LinkClicked);
            navBarItem3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navClear_LinkClicked);
            navBarItem4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navUpload_LinkClicked);
            navBarItem5.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navExport_LinkClicked);
            navBarItem6.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navPrint_LinkClicked);
        }

        private void navRefresh_LinkClicked(System.Object sender, NavBarLinkEventArgs e)
        {
            this.RefreshTheData(null, System.EventArgs.Empty);
        }
        private void navClose_LinkClicked(System.Object sender, NavBarLinkEventArgs e)
        {
            this.Close();
        }
        private void navClear_LinkClicked(System.Object sender, NavBarLinkEventArgs e)
        {
            // The reset is reused with a null sender and EventArgs.Empty, so the link and the
            // button share one path.
            this.btnReset_Click(null, System.EventArgs.Empty);
        }
        private void navPrint_LinkClicked(System.Object sender, NavBarLinkEventArgs e)
        {
            Print(true);
        }
        private void navExport_LinkClicked(System.Object sender, NavBarLinkEventArgs e)
        {
            Export();
        }
        private void navUpload_LinkClicked(System.Object sender, NavBarLinkEventArgs e)
        {
            // Called with no arguments, so nothing from the grid selection is handed over.
            dlg_trans_main.Instance.会员充值();
        }

        private void edFname_TextChanged(object sender, System.EventArgs e)
        {
            // All text filters follow this pattern: the same string serves as the filter key and
            // as the single field searched, and the edit control supplies the text.
            SearchAppearance(loaded, gridView, textEdit1, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(46336), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(46336)});
        }
        private void edLname_TextChanged(object sender, System.EventArgs e)
        {
            SearchAppearance(loaded, gridView, textEdit2, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155428), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155428) });
        }

        private void edPhone_TextChanged(object sender, System.EventArgs e)
        {
            SearchAppearance(loaded, gridView, textEdit3, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50466), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50466) });
        }
        private void cbSex_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Gender changes are ignored while loaded is false.
            if (!loaded) return;
            // Index 0 takes the else branch and passes a null edit, which clears the whole view
            // filter; any other index filters through comboBoxEdit1.
            if (comboBoxEdit1.SelectedIndex != 0)
            {
                SearchAppearance(loaded, gridView, comboBoxEdit1, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155402), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155402) });
            }
            else
            {
                SearchAppearance(loaded, gridView, null, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155402), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155402) });
            }
        }
        private void edUsername_TextChanged(object sender, System.EventArgs e)
        {
            SearchAppearance(loaded, gridView, textEdit4, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240) });
        }

        /// <summary>
        /// Same path as the nav-bar refresh link: a null sender and EventArgs.Empty.
        /// </summary>
        private void eventRefreshClick(System.Object sender, System.EventArgs e)
        {
            this.RefreshTheData(null, System.EventArgs.Empty);
        }

        private void eventExportClick(System.Object sender, System.EventArgs e)
        {
            Export();
        }

        private void eventCheckRow(System.Object sender, System.EventArgs e)
        {
            DataRow row = gridView.GetFocusedDataRow();
            if (row == null) return;
        }
        private void eventMemberCommand1(System.Object sender, System.EventArgs e)
        {
            DataRow row = null;
            // Only the first selected handle is read; when the selection is empty, row stays null
            // and the method ends without reading a cell.
            int[] selected = gridView.GetSelectedRows();
            if (selected == null)
            { return; }
            else if (selected.Length > 0) row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            if (row != null)
            {
                int memberType = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
            }
        }
        private void eventMemberCommand2(System.Object sender, System.EventArgs e)
        {
            DataRow row = null;
            int[] selected = gridView.GetSelectedRows();
            // A null or empty selection returns at once; otherwise only the first selected row is
            // read.
            if (selected == null || selected.Length < 1)
            { 
                return; }
            else  row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            if (row != null)
            {
                int memberType = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
            }
        }
        private void eventMemberCommand3(System.Object sender, System.EventArgs e)
        {
            DataRow row = null;
            int[] selected = gridView.GetSelectedRows();
            // Same guard as eventMemberCommand2: nothing happens without at least one selected
            // row.
            if (selected == null || selected.Length < 1)
            {
                return;
            }
            else row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            if (row != null)
            {
                int memberType = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
            }
        }
        #endregion
    }
}

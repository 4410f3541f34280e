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
using DevExpress.XtraCharts;
using ZalneNex.Dev;

namespace eldaVex.Administraton
{
    public partial class dlgCustomerList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Standard form disposal: KyT9PApN1u is released only when called from Dispose(), not from
        /// the finalizer, and before the base form tears down its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (KyT9PApN1u != null))
            {
                KyT9PApN1u.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Clears loyalty points for every selected customer. The checks run in order: a non-empty
        /// selection, update rights, then the user's confirmation. Nothing is written unless all
        /// three pass.
        /// </summary>
        private void eventGridTumbling(object sender, System.EventArgs e)
        {
            if (c2P9KYE6cr.SelectedRowsCount == 0)
            {
                WinFormAppl.Error(this, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20542));
                return;
            }
            // The permission check comes after the selection check, so a user with no rows
            // selected sees the selection error first.
            if (!CanUpdateData()) return;
            if (!WinFormAppl.Question(this, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20576))) return;
            int[] selectionRow = c2P9KYE6cr.GetSelectedRows();
            // GetSelectedRows can return an empty array even after the count check, so the length
            // is tested again before any ids are collected.
            if (selectionRow != null && selectionRow.Length > 0)
            {
                List<int> customerList = new List<int>();
                foreach (int i in selectionRow)
                {
                    // Selected row handles are turned into DataRows here. This assumes every row
                    // exposes an integer "id" column; a DBNull value would make the cast throw.
                    DataRow row = c2P9KYE6cr.GetDataRow(i);
                    customerList.Add((int)row["id"]);
                }
                // BeginUpdate must always be paired with exactly one EndUpdate or CancelUpdate,
                // which is why each branch below closes it.
                BeginUpdate();
                if (eldaVex.Data.DataCRUD.ClearMemberPoint(customerList.ToArray()))
                {
                    // The update is ended before LoadData so the reload happens outside the
                    // pending update and the grid shows the cleared points.
                    EndUpdate();
                    LoadData();
                    WinFormAppl.Info(this, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20886));
                }
                else
                {
                    // On failure the update is cancelled and the grid is not reloaded, so the
                    // displayed values stay as they were before the attempt.
                    CancelUpdate();
                    WinFormAppl.Error(this, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20904));
                }
            }
        }

        #region Printing Export Mail
        /// <summary>
        /// Wires the side menu links to their handlers. Calling this more than once would attach
        /// each handler again and run every action twice per click.
        /// </summary>
        private void createNavBarItem()
        {
            r0L93VglUZ.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRefresh_LinkClicked);
            g7G9Ytn5FP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navClose_LinkClicked);
            wXy9zAx4en.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navClear_LinkClicked);
            RqaiCE9oYh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navUpload_LinkClicked);
            N1QiWuqcvW.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navExport_LinkClicked);
            l2RiQvdWLb.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navPrint_LinkClicked);
        }

        private void navRefresh_LinkClicked(System.Object sender, NavBarLinkEventArgs e)
        {
            this.Refresh();
        }
        private void navClose_LinkClicked(System.Object sender, NavBarLinkEventArgs e)
        {
            this.CloseForm();
        }
        private void navClear_LinkClicked(System.Object sender, NavBarLinkEventArgs e)
        {
            this.ClearText();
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
            this.Uploading();
        }

        private void edFname_TextChanged(object sender, System.EventArgs e)
        {
            // Each filter editor passes the same field name as both the target column and the
            // single-element column list to SearchAppearance.
            SearchAppearance(XWS9hMoVVl, c2P9KYE6cr, d5i9BZw52f, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(46336), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(46336)});
        }
        private void edLname_TextChanged(object sender, System.EventArgs e)
        {
            SearchAppearance(XWS9hMoVVl, c2P9KYE6cr, tId9yMBvH1, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155428), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155428) });
        }

        private void edPhone_TextChanged(object sender, System.EventArgs e)
        {
            SearchAppearance(XWS9hMoVVl, c2P9KYE6cr, RjT9E8phMe, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50466), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50466) });
        }
        private void cbSex_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Gender changes are ignored while XWS9hMoVVl is false.
            if (!XWS9hMoVVl) return;
            // Index 0 is passed as a null editor, which lifts the gender filter instead of
            // filtering on the first entry.
            if (zYj9HsIWcW.SelectedIndex != 0)
            {
                SearchAppearance(XWS9hMoVVl, c2P9KYE6cr, zYj9HsIWcW, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155402), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155402) });
            }
            else
            {
                SearchAppearance(XWS9hMoVVl, c2P9KYE6cr, null, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155402), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155402) });
            }
        }
        private void edUsername_TextChanged(object sender, System.EventArgs e)
        {
            SearchAppearance(XWS9hMoVVl, c2P9KYE6cr, swL94e2hk1, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240) });
        }

        private void eventRefreshClick(System.Object sender, System.EventArgs e)
        {
            this.Refresh();
        }

        private void eventExportClick(System.Object sender, System.EventArgs e)
        {
            Export();
        }

        private void eventCheckRow(System.Object sender, System.EventArgs e)
        {
            // Reads the focused row and returns early when no row has focus. No other action
            // follows.
            DataRow row = (DataRow)c2P9KYE6cr.GetFocusedDataRow();
            if (row == null) return;
        }
        private void eventMemberCommand1(System.Object sender, System.EventArgs e)
        {
            DataRow row = null;
            // Only the first selected row is read, so the member type is taken from that row alone
            // even when several are selected.
            int[] selected = c2P9KYE6cr.GetSelectedRows();
            if (selected == null)
            { return; }
            else if (selected.Length > 0) row = (DataRow)c2P9KYE6cr.GetDataRow(c2P9KYE6cr.GetSelectedRows()[0]);

            if (row != null)
            {
                int memberType = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
            }
        }
        private void eventMemberCommand2(System.Object sender, System.EventArgs e)
        {
            DataRow row = null;
            int[] selected = c2P9KYE6cr.GetSelectedRows();
            // Unlike eventMemberCommand1, this version returns on an empty selection as well as on
            // a null one.
            if (selected == null || selected.Length < 1)
            { 
                return; }
            else  row = (DataRow)c2P9KYE6cr.GetDataRow(c2P9KYE6cr.GetSelectedRows()[0]);

            if (row != null)
            {
                int memberType = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
            }
        }
        private void eventMemberCommand3(System.Object sender, System.EventArgs e)
        {
            DataRow row = null;
            int[] selected = c2P9KYE6cr.GetSelectedRows();
            if (selected == null || selected.Length < 1)
            {
                return;
            }
            else row = (DataRow)c2P9KYE6cr.GetDataRow(c2P9KYE6cr.GetSelectedRows()[0]);

            if (row != null)
            {
                int memberType = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
            }
        }
        #endregion
    }
}

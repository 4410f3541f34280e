/*
 * Connects the form's navigation bar links to its list actions. formEventHandlers subscribes one
 * handler per link, and each handler ignores its sender and arguments and forwards straight to a
 * form method: refresh, show all, new, open, print, export or detail. The handlers add no logic of
 * their own, so changes to what a link does belong in the method it calls.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;
using DevExpress.XtraBars;
using ZalneNex;
using ZalneNex.Interface;
using DevExpress.XtraNavBar;
using System.Data.SqlClient;
using System.Resources;
namespace eldaVex.Register
{
    public partial class dlgStockMovementList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region "Eventlisteners"
        /// <summary>
        /// Subscribes each handler with +=, so this must run only once per form instance; a second
        /// call would attach every handler again and make each click run its action twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void formEventHandlers()
        {
            nbNew.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(nbNew_LinkClicked);
            this.nbRefresh.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(nbRefresh_LinkClicked);
            this.nbAll.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(nbAll_LinkClicked);
            nbOpen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(nbOpen_LinkClicked);
            this.nbPrint.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(nbPrint_LinkClicked);
            nbExport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(nbExport_LinkClicked);
            this.nbDetail.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(nbDetail_LinkClicked);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nbRefresh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Passes a null sender and EventArgs.Empty, so RefreshTheData must not depend on
            // either argument when it is reached from the navigation bar.
            RefreshTheData(null, System.EventArgs.Empty);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nbAll_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Reuses the All button's click handler with a null sender, which keeps the link and
            // the button on one code path.
            btnAll_Click(null, System.EventArgs.Empty);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nbNew_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            NewRecord();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nbPrint_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Always passes true; what the flag selects is decided inside Print.
            Print(true);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nbExport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Export();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nbDetail_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ShowFocusedDetail();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nbOpen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Passes nothing that identifies a record, so EditFocusedRecord decides for itself
            // which record is focused, just as ShowFocusedDetail does for the detail link.
            EditFocusedRecord();
        }
        #endregion
    }
}

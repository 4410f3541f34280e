using System.Runtime.CompilerServices;
using DevExpress.XtraNavBar;

namespace eldaVex.SysManage
{
    public partial class dlgCashierList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Each of the eight navigation bar links gets exactly one handler; calling this more than
        /// once would make every click run its action repeatedly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AttachNavBarLinkHandlers()
        {
            this.navBarItem1.LinkClicked += new NavBarLinkEventHandler(this.FirstItem_LinkClicked);
            this.navBarItem2.LinkClicked += new NavBarLinkEventHandler(this.SecondItem_LinkClicked);
            this.navBarItem3.LinkClicked += new NavBarLinkEventHandler(this.ThirdItem_LinkClicked);
            this.navBarItem4.LinkClicked += new NavBarLinkEventHandler(this.FourthItem_LinkClicked);
            this.navBarItem5.LinkClicked += new NavBarLinkEventHandler(this.FifthItem_LinkClicked);
            this.navBarItem6.LinkClicked += new NavBarLinkEventHandler(this.PrintItem_LinkClicked);
            this.navBarItem7.LinkClicked += new NavBarLinkEventHandler(this.ExportItem_LinkClicked);
            this.navBarItem8.LinkClicked += new NavBarLinkEventHandler(this.SixthItem_LinkClicked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FirstItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.AddIncome();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SecondItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.AddExpense();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThirdItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.EditPayment();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FourthItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.DeleteCashierList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FifthItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.PrintTicket();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Passes true to the dialog's own Print implementation, the same entry point the print
            // interface exposes.
            this.Print(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Uses the dialog's export implementation, so the link and the export interface
            // produce the same output.
            this.Export();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SixthItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.ShowHelpVideo();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is only released on an explicit Dispose, not from the finalizer, and
            // may be null when the form never created any components.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Called after the component container is released, so the base form still tears down
            // its own handle and controls; skipping this call would leak them.
            base.Dispose(disposing);
        }
    }
}

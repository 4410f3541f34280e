/*
 * Connects the form's navigation-bar links to its cashier actions. One method subscribes a handler
 * to each link's LinkClicked event. Each handler ignores its sender and event arguments and calls
 * a single form method: adding income or expense, editing, deleting, printing, exporting or
 * showing help. The subscription method must run before any click has an effect. The file also
 * releases the form's component container when the form is disposed.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraNavBar;

namespace eldaVex.SysManage
{
    public partial class dlgCashierList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AttachNavBarLinkHandlers()
        {
            // Each += adds one more subscription, so running this method twice would make every
            // click run its action twice.
            this.navBarItemIncome.LinkClicked += new NavBarLinkEventHandler(this.IncomeItem_LinkClicked);
            this.navBarItemExpense.LinkClicked += new NavBarLinkEventHandler(this.ExpenseItem_LinkClicked);
            this.navBarItemEdit.LinkClicked += new NavBarLinkEventHandler(this.EditItem_LinkClicked);
            this.navBarItemDelete.LinkClicked += new NavBarLinkEventHandler(this.DeleteItem_LinkClicked);
            this.navBarItemPrintTicket.LinkClicked += new NavBarLinkEventHandler(this.PrintTicketItem_LinkClicked);
            this.navBarItemPrint.LinkClicked += new NavBarLinkEventHandler(this.PrintItem_LinkClicked);
            this.navBarItemExport.LinkClicked += new NavBarLinkEventHandler(this.ExportItem_LinkClicked);
            this.navBarItemHelp.LinkClicked += new NavBarLinkEventHandler(this.HelpItem_LinkClicked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IncomeItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.AddIncome();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExpenseItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.AddExpense();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.EditPayment();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.DeleteCashierList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintTicketItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.PrintTicket();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Print(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Export();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HelpItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.ShowHelpVideo();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal go ahead when no component container exists. When
            // disposing is false, only base cleanup runs, because managed objects must not be
            // touched on that path.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Base disposal runs in every case, after the container, so the form's own resources
            // are freed whether or not components existed.
            base.Dispose(disposing);
        }
    }
}

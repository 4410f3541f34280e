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
            this.aaD8fOVIWG.LinkClicked += new NavBarLinkEventHandler(this.FirstItem_LinkClicked);
            this.leJ8D35VBX.LinkClicked += new NavBarLinkEventHandler(this.SecondItem_LinkClicked);
            this.eWh88v6ubX.LinkClicked += new NavBarLinkEventHandler(this.ThirdItem_LinkClicked);
            this.zMW8iImfyP.LinkClicked += new NavBarLinkEventHandler(this.FourthItem_LinkClicked);
            this.NHm84fN8GK.LinkClicked += new NavBarLinkEventHandler(this.FifthItem_LinkClicked);
            this.Vsm8r5Y6vq.LinkClicked += new NavBarLinkEventHandler(this.PrintItem_LinkClicked);
            this.mH18B4d8gK.LinkClicked += new NavBarLinkEventHandler(this.ExportItem_LinkClicked);
            this.Vfu8l7AKvp.LinkClicked += new NavBarLinkEventHandler(this.SixthItem_LinkClicked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FirstItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.msODw7wbpO();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SecondItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.WsWDuC4E9c();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThirdItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.LjqD562wNg();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FourthItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.pwYDUdoIl7();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FifthItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.K6MDfihbsp();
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
            this.ryqDDcoyF9();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is only released on an explicit Dispose, not from the finalizer, and
            // may be null when the form never created any components.
            if (disposing && this.w2PDznOQ2K != null)
            {
                this.w2PDznOQ2K.Dispose();
            }
            // Called after the component container is released, so the base form still tears down
            // its own handle and controls; skipping this call would leak them.
            base.Dispose(disposing);
        }
    }
}

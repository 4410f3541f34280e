using System;
using System.Runtime.CompilerServices;

namespace eldaVex.Report
{
    partial class dlgProductList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void gsyZjnWAQvjnQXQEDkWZ(object e, DevExpress.Utils.FormatType f) {((DevExpress.Utils.FormatInfo)e).FormatType = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void vTuXTlWACqy6kkM6MWs9(object e, bool f) {((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void yAkj2IWAPjd0fUAfMrd6(object e, object f) {((DevExpress.Utils.ToolTipItem)e).Text = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object kXjfKEWAgQeLUyPwC4mk(object e) {return ((DevExpress.Utils.SuperToolTip)e).Items; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int FXE3PPWArWSJLrWpaT7L(object e, object f) {return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void a9drQfWAs8vvD9NZmI7c(object e, object f) {((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Eb4pcmWAXxVrrn3yqwEP(object e, object f) {((DevExpress.XtraBars.Docking.DockManager)e).Form = (System.Windows.Forms.ContainerControl)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object WhX91PWAVyar7eY3spdR(object e) {return ((DevExpress.XtraBars.Docking.DockManager)e).RootPanels; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void iKOLDaWAyZnUDJcIOZYQ(object e, object f) {((DevExpress.XtraBars.Docking.DockPanelCollection)e).AddRange((DevExpress.XtraBars.Docking.DockPanel[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object pClAVwWA3Pd5mQ2qdiVP(object e) {return ((DevExpress.XtraBars.Docking.DockManager)e).TopZIndexControls; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Ouumy7WATh8AuxPIns73(object e, object f) {((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)e).AddRange((string[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object D0vhVDWAhBrPlYKlfsPh(object e) {return ((System.Windows.Forms.Control)e).Controls; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void U9ChhtWAmEEMRY6tc60T(object e, object f) {((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MeGDCMWAGMbe6kX7rQCO(object e, DevExpress.XtraBars.Docking.DockingStyle f) {((DevExpress.XtraBars.Docking.DockPanel)e).Dock = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void oms74EWABZjiqr7ONL7P(object e, System.Guid f) {((DevExpress.XtraBars.Docking.DockPanel)e).ID = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NwV1uYWAtHV2Bn5uI4t5(object e, System.Drawing.Point f) {((DevExpress.XtraBars.Docking.DockPanel)e).Location = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object cur9uEWAYXn8rdB1H4lE(object e) {return ((DevExpress.XtraBars.Docking.DockPanel)e).Options; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void d1PBSGWA14QlwDludwRh(object e, bool f) {((DevExpress.XtraBars.Docking.DockPanelOptions)e).AllowDockBottom = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AtboIjWAS3bRSidwpFli(object e, bool f) {((DevExpress.XtraBars.Docking.DockPanelOptions)e).AllowDockFill = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void uh1pVXWAMvrO20Gbqg8P(object e, bool f) {((DevExpress.XtraBars.Docking.DockPanelOptions)e).AllowDockTop = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void pmML7nWAwkEO6g3BJFXq(object e, bool f) {((DevExpress.XtraBars.Docking.DockPanelOptions)e).AllowFloating = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LmjmecWA6sSfK8VM3hXe(object e, bool f) {((DevExpress.XtraBars.Docking.BaseDockOptions)e).FloatOnDblClick = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void HlKO6qWAOxJB5anVPuZu(object e, bool f) {((DevExpress.XtraBars.Docking.BaseDockOptions)e).ShowCloseButton = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MMNkbcWAzUcHebx3akPU(object e, bool f) {((DevExpress.XtraBars.Docking.BaseDockOptions)e).ShowMaximizeButton = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void nJCCA9WIpbaeomESytoE(object e, System.Drawing.Size f) {((DevExpress.XtraBars.Docking.DockPanel)e).OriginalSize = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SsaT6DWIlHXRbTNaDA0Z(object e, System.Drawing.Size f) {((DevExpress.XtraBars.Docking.DockPanel)e).Size = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void J4NfLuWI9Rx0x3M47XJ0(object e, object f) {((DevExpress.XtraNavBar.NavBarControl)e).ActiveGroup = (DevExpress.XtraNavBar.NavBarGroup)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void o12gVwWIEi1A9lMpNRpW(object e, object f) {((DevExpress.XtraNavBar.NavBarControl)e).ContentButtonHint = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ickI2GWIWTEbii7pHj3q(object e) {return ((DevExpress.XtraNavBar.NavBarControl)e).Groups; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void jkGLcvWI0l9OmdaDWUVR(object e, object f) {((DevExpress.XtraNavBar.NavGroupCollection)e).AddRange((DevExpress.XtraNavBar.NavBarGroup[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object k4WXLRWIvXFpVeq1k5Av(object e) {return ((DevExpress.XtraNavBar.NavBarControl)e).Items; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OTvaVxWInfrHZbWAPbvZ(object e, object f) {((DevExpress.XtraNavBar.NavItemCollection)e).AddRange((DevExpress.XtraNavBar.NavBarItem[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Ss7bXAWI2CNF8rCR73Je(object e) {return ((DevExpress.XtraNavBar.NavBarControl)e).OptionsNavPane; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Dr5lkWWIjcMTIuVHuvlN(object e, int f) {((DevExpress.XtraNavBar.OptionsNavPane)e).ExpandedWidth = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MttYMTWIx67U5xhTU79f(object e, object f) {((DevExpress.XtraNavBar.NavElement)e).Caption = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void eTpwe7WIJToSb8kL0WVa(object e, object f) {((DevExpress.XtraNavBar.NavBarGroup)e).ControlContainer = (DevExpress.XtraNavBar.NavBarGroupControlContainer)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MiI0WHWIoBMplkJhcF5s(object e, bool f) {((DevExpress.XtraNavBar.NavBarGroup)e).Expanded = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void aI0RtJWIReqCxX5Yqaba(object e, int f) {((DevExpress.XtraNavBar.NavBarGroup)e).GroupClientHeight = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void s75mnFWIqZuKAGtk1N1y(object e, DevExpress.XtraNavBar.NavBarGroupStyle f) {((DevExpress.XtraNavBar.NavBarGroup)e).GroupStyle = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Vf67gGWIFmbT01jICPLJ(object e, object f) {((DevExpress.XtraNavBar.ComponentCollectionItem)e).Name = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void B1GwxGWINJloScYN6tw2(object e, System.Drawing.Size f) {((DevExpress.XtraNavBar.NavBarGroupControlContainer)e).Size = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EvYNWmWIkDTRyUipZPCk(object e) {return ((DevExpress.XtraTreeList.TreeList)e).Columns; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void nq6X5kWIHPVRDF5FWRgd(object e, object f) {((DevExpress.XtraTreeList.Columns.TreeListColumnCollection)e).AddRange((DevExpress.XtraTreeList.Columns.TreeListColumn[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void garHvwWIZOEW9jF22Zh6(object e) {((DevExpress.XtraTreeList.TreeList)e).BeginUnboundLoad(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RaGgxrWIat8Y9K2wtMxb(object e, object f, int m) {return ((DevExpress.XtraTreeList.TreeList)e).AppendNode(f, m); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void e4XSi2WI4ntfaUIDoVV9(object e) {((DevExpress.XtraTreeList.TreeList)e).EndUnboundLoad(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object nXQ2W1WI7dx6dsPNJ9Wf(object e) {return ((DevExpress.XtraTreeList.TreeList)e).OptionsBehavior; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void vyj98NWIAT4nS6vEtoiS(object e, bool f) {((DevExpress.XtraTreeList.TreeListOptionsBehavior)e).Editable = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object T0NAZgWIId2Kq6LcCG9x(object e) {return ((DevExpress.XtraTreeList.TreeList)e).OptionsSelection; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void XB7m2lWI5k4SC9XVJHwW(object e, bool f) {((DevExpress.XtraTreeList.TreeListOptionsSelection)e).InvertSelection = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object n98LRkWID5shjaInovCg(object e) {return ((DevExpress.XtraTreeList.TreeList)e).OptionsView; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NYwYrnWIugiObTJPgRyE(object e, bool f) {((DevExpress.XtraTreeList.TreeListOptionsView)e).EnableAppearanceEvenRow = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void JYdjwMWILltmKT6dcqvw(object e, bool f) {((DevExpress.XtraTreeList.TreeListOptionsView)e).EnableAppearanceOddRow = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FM0hYqWIiBf6BhllcapV(object e, object f) {((DevExpress.XtraTreeList.TreeList)e).RootValue = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void lI7yfXWIeU7BcUYjSAi3(object e, object f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).Caption = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QtJ7AGWIf49esIp8raVR(object e, object f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).FieldName = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RLetHiWI89UHLalimiXe(object e, int f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).MinWidth = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void go4o20WIc848QhHxivUx(object e, object f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).Name = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CbuayyWIbumgqoX2gRDv(object e, bool f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).Visible = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ThYkrEWIKLIKJfbYUn1Y(object e, int f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).VisibleIndex = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void a9OAwNWIUsDDhN4vV6Af(object e, System.Windows.Forms.AnchorStyles f) {((System.Windows.Forms.Control)e).Anchor = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DolSefWIdUyoQTXfoq7g(object e) {return ((DevExpress.XtraEditors.LabelControl)e).Appearance; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object aTNOqjWIQQhHrdCZrI7O() {return eldaVex.Properties.Resources.PhAPoFCV1Y(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void xkCwo5WICeMej74fZxAk(object e, object f) {((DevExpress.Utils.AppearanceObject)e).Image = (System.Drawing.Image)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OI31b1WIPFBkqdB2KP57(object e, bool f) {((DevExpress.Utils.AppearanceOptions)e).UseImage = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DsCYWFWIgQePkZQLqHDq(object e, DevExpress.XtraEditors.LabelAutoSizeMode f) {((DevExpress.XtraEditors.LabelControl)e).AutoSizeMode = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object hkAmxtWIrFYkbCZC2Stq() {return System.Windows.Forms.Cursors.Hand; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void gRIOw7WIsi76GQlYFF3u(object e, object f) {((System.Windows.Forms.Control)e).Cursor = (System.Windows.Forms.Cursor)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void zs23Y5WIXYNr0oNrVvpc(object e, object f) {((System.Windows.Forms.Control)e).Click += (System.EventHandler)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void HiFvSjWIVXYCSdd8riFl(object e, object f) {((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BwGfFuWIys2iKoQmQF8b(object e, object f) {((DevExpress.XtraEditors.CheckEdit)e).CheckedChanged += (System.EventHandler)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void yLH7PtWI31DmjLKX8I0a(object e, bool f) {((DevExpress.XtraEditors.BaseEdit)e).TabStop = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object JTrCOJWITUfNlELhQ3FM(object e) {return ((DevExpress.XtraNavBar.NavBarGroup)e).ItemLinks; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void uQW1y6WIhPR3TmAZwC5t(object e, object f) {((DevExpress.XtraNavBar.NavLinkCollection)e).AddRange((DevExpress.XtraNavBar.NavBarItemLink[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RiVWy1WImwN6A7mGOoVe(object e, object f) {((DevExpress.XtraNavBar.NavElement)e).Hint = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QhmNDUWIGJrMtIUJbEKK() {return eldaVex.Properties.Resources.yexP8JvflK(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void kl8xf7WIBABhwOLo1NgH(object e, object f) {((DevExpress.XtraNavBar.NavElement)e).LargeImage = (System.Drawing.Image)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object WGc2b5WItYZK4rW0bv6m() {return eldaVex.Properties.Resources.CdWP4nhNAP(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object vUC0lRWIYYlHujlUrihJ() {return eldaVex.Properties.Resources.wZEPxjUQNi(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ECpftFWI1rotfQ185B0G() {return eldaVex.Properties.Resources.ILbPiaWPaY(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LQlfVwWISTh4F7DGXZER() {return eldaVex.Properties.Resources.ekdPBqmgUY(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object nt90nJWIMcO1N04UVGhu() {return eldaVex.Properties.Resources.GGjPE2MsT6(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object HpxUO3WIwiuObugUXoBb(object e) {return ((DevExpress.XtraEditors.XtraForm)e).Appearance; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LFKBhiWI6LVF1qaMOeZx(object e, System.Drawing.SizeF f) {((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void rediZ8WIO4xOMHwrlfyr(object e, System.Windows.Forms.AutoScaleMode f) {((System.Windows.Forms.ContainerControl)e).AutoScaleMode = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void wM4wtWWIzLVvKOFXwuHx(object e, System.Drawing.Size f) {((System.Windows.Forms.Form)e).ClientSize = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object qsPfhlW5p8jMELkQrEG4(object e) {return ((System.Windows.Forms.Control)e).Controls; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Jt9E1LW5l16UJbnJGqy5(object e, object f) {((System.Windows.Forms.Control)e).Name = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void aR8NrwW59i4njpeRvC99(object e, object f) {((System.Windows.Forms.Form)e).Load += (System.EventHandler)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void jcrdVaW5ENmH6jHH5Tgj(object e) {((System.ComponentModel.ISupportInitialize)e).EndInit(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void KhI7orW5WSeiQdaNnUxM(object e, bool f) {((System.Windows.Forms.Control)e).ResumeLayout(f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void XkrUlyW50VmgZaN4jGQk(object e) {((System.Windows.Forms.Control)e).PerformLayout(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void mxXGCGW5v3w4rW24iwj3(object e, bool f) {((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f); }
    }
}

using System;
using System.Runtime.CompilerServices;

namespace eldaVex.Report
{
    partial class dlgProductList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatType(object e, DevExpress.Utils.FormatType f) {((DevExpress.Utils.FormatInfo)e).FormatType = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object e, bool f) {((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemText(object e, object f) {((DevExpress.Utils.ToolTipItem)e).Text = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSuperToolTipItems(object e) {return ((DevExpress.Utils.SuperToolTip)e).Items; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object e, object f) {return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object e, object f) {((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockManagerForm(object e, object f) {((DevExpress.XtraBars.Docking.DockManager)e).Form = (System.Windows.Forms.ContainerControl)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRootPanels(object e) {return ((DevExpress.XtraBars.Docking.DockManager)e).RootPanels; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDockPanels(object e, object f) {((DevExpress.XtraBars.Docking.DockPanelCollection)e).AddRange((DevExpress.XtraBars.Docking.DockPanel[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTopZIndexControls(object e) {return ((DevExpress.XtraBars.Docking.DockManager)e).TopZIndexControls; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddStrings(object e, object f) {((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)e).AddRange((string[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e) {return ((System.Windows.Forms.Control)e).Controls; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object f) {((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, DevExpress.XtraBars.Docking.DockingStyle f) {((DevExpress.XtraBars.Docking.DockPanel)e).Dock = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetID(object e, System.Guid f) {((DevExpress.XtraBars.Docking.DockPanel)e).ID = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point f) {((DevExpress.XtraBars.Docking.DockPanel)e).Location = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptions(object e) {return ((DevExpress.XtraBars.Docking.DockPanel)e).Options; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDockBottom(object e, bool f) {((DevExpress.XtraBars.Docking.DockPanelOptions)e).AllowDockBottom = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDockFill(object e, bool f) {((DevExpress.XtraBars.Docking.DockPanelOptions)e).AllowDockFill = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDockTop(object e, bool f) {((DevExpress.XtraBars.Docking.DockPanelOptions)e).AllowDockTop = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowFloating(object e, bool f) {((DevExpress.XtraBars.Docking.DockPanelOptions)e).AllowFloating = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFloatOnDblClick(object e, bool f) {((DevExpress.XtraBars.Docking.BaseDockOptions)e).FloatOnDblClick = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCloseButton(object e, bool f) {((DevExpress.XtraBars.Docking.BaseDockOptions)e).ShowCloseButton = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowMaximizeButton(object e, bool f) {((DevExpress.XtraBars.Docking.BaseDockOptions)e).ShowMaximizeButton = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOriginalSize(object e, System.Drawing.Size f) {((DevExpress.XtraBars.Docking.DockPanel)e).OriginalSize = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockPanelSize(object e, System.Drawing.Size f) {((DevExpress.XtraBars.Docking.DockPanel)e).Size = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetActiveGroup(object e, object f) {((DevExpress.XtraNavBar.NavBarControl)e).ActiveGroup = (DevExpress.XtraNavBar.NavBarGroup)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContentButtonHint(object e, object f) {((DevExpress.XtraNavBar.NavBarControl)e).ContentButtonHint = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroups(object e) {return ((DevExpress.XtraNavBar.NavBarControl)e).Groups; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddNavGroups(object e, object f) {((DevExpress.XtraNavBar.NavGroupCollection)e).AddRange((DevExpress.XtraNavBar.NavBarGroup[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNavBarControlItems(object e) {return ((DevExpress.XtraNavBar.NavBarControl)e).Items; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddNavItems(object e, object f) {((DevExpress.XtraNavBar.NavItemCollection)e).AddRange((DevExpress.XtraNavBar.NavBarItem[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsNavPane(object e) {return ((DevExpress.XtraNavBar.NavBarControl)e).OptionsNavPane; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpandedWidth(object e, int f) {((DevExpress.XtraNavBar.OptionsNavPane)e).ExpandedWidth = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNavElementCaption(object e, object f) {((DevExpress.XtraNavBar.NavElement)e).Caption = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlContainer(object e, object f) {((DevExpress.XtraNavBar.NavBarGroup)e).ControlContainer = (DevExpress.XtraNavBar.NavBarGroupControlContainer)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpanded(object e, bool f) {((DevExpress.XtraNavBar.NavBarGroup)e).Expanded = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupClientHeight(object e, int f) {((DevExpress.XtraNavBar.NavBarGroup)e).GroupClientHeight = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupStyle(object e, DevExpress.XtraNavBar.NavBarGroupStyle f) {((DevExpress.XtraNavBar.NavBarGroup)e).GroupStyle = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComponentCollectionItemName(object e, object f) {((DevExpress.XtraNavBar.ComponentCollectionItem)e).Name = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNavBarGroupControlContainerSize(object e, System.Drawing.Size f) {((DevExpress.XtraNavBar.NavBarGroupControlContainer)e).Size = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e) {return ((DevExpress.XtraTreeList.TreeList)e).Columns; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTreeListColumns(object e, object f) {((DevExpress.XtraTreeList.Columns.TreeListColumnCollection)e).AddRange((DevExpress.XtraTreeList.Columns.TreeListColumn[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginUnboundLoad(object e) {((DevExpress.XtraTreeList.TreeList)e).BeginUnboundLoad(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AppendNode(object e, object f, int m) {return ((DevExpress.XtraTreeList.TreeList)e).AppendNode(f, m); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndUnboundLoad(object e) {((DevExpress.XtraTreeList.TreeList)e).EndUnboundLoad(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsBehavior(object e) {return ((DevExpress.XtraTreeList.TreeList)e).OptionsBehavior; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditable(object e, bool f) {((DevExpress.XtraTreeList.TreeListOptionsBehavior)e).Editable = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsSelection(object e) {return ((DevExpress.XtraTreeList.TreeList)e).OptionsSelection; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInvertSelection(object e, bool f) {((DevExpress.XtraTreeList.TreeListOptionsSelection)e).InvertSelection = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsView(object e) {return ((DevExpress.XtraTreeList.TreeList)e).OptionsView; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableAppearanceEvenRow(object e, bool f) {((DevExpress.XtraTreeList.TreeListOptionsView)e).EnableAppearanceEvenRow = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableAppearanceOddRow(object e, bool f) {((DevExpress.XtraTreeList.TreeListOptionsView)e).EnableAppearanceOddRow = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRootValue(object e, object f) {((DevExpress.XtraTreeList.TreeList)e).RootValue = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeListColumnCaption(object e, object f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).Caption = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldName(object e, object f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).FieldName = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinWidth(object e, int f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).MinWidth = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTreeListColumnName(object e, object f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).Name = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).Visible = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisibleIndex(object e, int f) {((DevExpress.XtraTreeList.Columns.TreeListColumn)e).VisibleIndex = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles f) {((System.Windows.Forms.Control)e).Anchor = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabelControlAppearance(object e) {return ((DevExpress.XtraEditors.LabelControl)e).Appearance; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object aTNOqjWIQQhHrdCZrI7O() {return eldaVex.Properties.Resources.PhAPoFCV1Y(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImage(object e, object f) {((DevExpress.Utils.AppearanceObject)e).Image = (System.Drawing.Image)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseImage(object e, bool f) {((DevExpress.Utils.AppearanceOptions)e).UseImage = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(object e, DevExpress.XtraEditors.LabelAutoSizeMode f) {((DevExpress.XtraEditors.LabelControl)e).AutoSizeMode = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHandCursor() {return System.Windows.Forms.Cursors.Hand; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCursor(object e, object f) {((System.Windows.Forms.Control)e).Cursor = (System.Windows.Forms.Cursor)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object f) {((System.Windows.Forms.Control)e).Click += (System.EventHandler)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemCheckEditCaption(object e, object f) {((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object e, object f) {((DevExpress.XtraEditors.CheckEdit)e).CheckedChanged += (System.EventHandler)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStop(object e, bool f) {((DevExpress.XtraEditors.BaseEdit)e).TabStop = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemLinks(object e) {return ((DevExpress.XtraNavBar.NavBarGroup)e).ItemLinks; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddNavLinks(object e, object f) {((DevExpress.XtraNavBar.NavLinkCollection)e).AddRange((DevExpress.XtraNavBar.NavBarItemLink[])f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHint(object e, object f) {((DevExpress.XtraNavBar.NavElement)e).Hint = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QhmNDUWIGJrMtIUJbEKK() {return eldaVex.Properties.Resources.yexP8JvflK(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLargeImage(object e, object f) {((DevExpress.XtraNavBar.NavElement)e).LargeImage = (System.Drawing.Image)f; }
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
        internal static object GetXtraFormAppearance(object e) {return ((DevExpress.XtraEditors.XtraForm)e).Appearance; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF f) {((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode f) {((System.Windows.Forms.ContainerControl)e).AutoScaleMode = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size f) {((System.Windows.Forms.Form)e).ClientSize = f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object e) {return ((System.Windows.Forms.Control)e).Controls; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object f) {((System.Windows.Forms.Control)e).Name = (string)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object f) {((System.Windows.Forms.Form)e).Load += (System.EventHandler)f; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object e) {((System.ComponentModel.ISupportInitialize)e).EndInit(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool f) {((System.Windows.Forms.Control)e).ResumeLayout(f); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e) {((System.Windows.Forms.Control)e).PerformLayout(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool f) {((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f); }
    }
}

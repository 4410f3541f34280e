/*
 * Static helpers that mostly take UI or database objects typed as object, cast each one to a
 * single concrete DevExpress, WinForms or connection type, and then do one thing: read or write a
 * property, subscribe to an event, call AddRange or call a method. The getters return a nested
 * object, such as editor properties, format info, a summary item or a grid, dock or nav
 * collection. The caller passes that object into the matching setter or add helper, so most
 * settings take two calls, for example GetColumnDisplayFormat followed by SetFormatString. The
 * cast is the only type check, so a wrong argument type raises InvalidCastException at run time. A
 * null target passes the cast and then raises NullReferenceException on the member access. The
 * image getters only read project resources, and no helper keeps any state.
 */
namespace eldaVex.Register
{
    public partial class dlgPaymentList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region Helpers

        /// <summary>
        /// Undoes the pending work on the connection by calling its own Rollback. Any argument that
        /// is not a ZalneNex.Db.SqlConn makes the cast throw before anything is rolled back.
        /// </summary>
        internal static void RollbackConnection(object connection)
        {
            ((ZalneNex.Db.SqlConn)connection).Rollback();
        }

        /// <summary>
        /// The control is cast only to Control, so any WinForms control works here, the form itself
        /// included. The helper manager decides what to show for the given HelpType.
        /// </summary>
        internal static void ShowHelp(object helpManager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)helpManager).ShowHelp((System.Windows.Forms.Control)control, htType);
        }

        /// <summary>
        /// This subscribes and does not replace. Each call adds another LinkClicked handler, so
        /// passing the same handler twice makes it run twice per click.
        /// </summary>
        internal static void AddLinkClicked(object item, object handler)
        {
            ((DevExpress.XtraNavBar.NavBarItem)item).LinkClicked += (DevExpress.XtraNavBar.NavBarLinkEventHandler)handler;
        }

        /// <summary>
        /// Accepts anything that implements IDisposable, not only controls, for example the dock
        /// manager or other components.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Reaches the form's protected Dispose(bool), which static code inside dlgPaymentList may
        /// call on any instance of the class. By the standard dispose pattern, true is the normal
        /// path that also releases managed components.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((dlgPaymentList)form).Dispose(disposing);
        }

        /// <summary>
        /// WinForms counts nested SuspendLayout calls, so layout stays deferred until ResumeLayout
        /// has been called as many times.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        internal static object GetTextEditProperties(object edit)
        {
            // The returned RepositoryItemTextEdit is what SetAllowNullInput and GetMask expect.
            return ((DevExpress.XtraEditors.TextEdit)edit).Properties;
        }

        /// <summary>
        /// By the ISupportInitialize contract, this call is meant to be matched by EndInit on the
        /// same component once its properties are set.
        /// </summary>
        internal static void BeginInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        internal static object GetDateEditProperties(object edit)
        {
            // The result is a RepositoryItemDateEdit, the exact type that GetVistaTimeProperties
            // casts to.
            return ((DevExpress.XtraEditors.DateEdit)edit).Properties;
        }

        internal static object GetVistaTimeProperties(object properties)
        {
            // Reads the nested time-part settings of a date editor. The argument must be the
            // properties object from GetDateEditProperties, not the DateEdit control itself.
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).VistaTimeProperties;
        }

        internal static object GetCheckedComboProperties(object edit)
        {
            // Feed the result to SetCheckedComboDropDownRows or GetCheckedComboItems.
            return ((DevExpress.XtraEditors.CheckedComboBoxEdit)edit).Properties;
        }

        /// <summary>
        /// Unlike SuspendControlLayout, this requires an XtraForm, which dlgPaymentList is.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            // The returned collection is the first argument AddToolStripItems expects.
            return ((System.Windows.Forms.ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// Array covariance lets a ToolStripMenuItem[] pass the ToolStripItem[] cast. An object[]
        /// that holds items fails the cast because its runtime type is object[]. The same applies
        /// to every AddRange helper here.
        /// </summary>
        internal static void AddToolStripItems(object items, object range)
        {
            ((System.Windows.Forms.ToolStripItemCollection)items).AddRange((System.Windows.Forms.ToolStripItem[])range);
        }

        /// <summary>
        /// A non-string name makes the (string) cast throw, while a null name passes the cast.
        /// </summary>
        internal static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Control)control).Size = size;
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((System.Windows.Forms.ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, System.Drawing.Size size)
        {
            ((System.Windows.Forms.ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((System.Windows.Forms.ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// Modifier flags combine with a key, for example Keys.Control | Keys.P.
        /// </summary>
        internal static void SetShortcutKeys(object menuItem, System.Windows.Forms.Keys keys)
        {
            ((System.Windows.Forms.ToolStripMenuItem)menuItem).ShortcutKeys = keys;
        }

        /// <summary>
        /// When true, pressing Enter moves focus to the next control in tab order, which
        /// SetTabIndex sets.
        /// </summary>
        internal static void SetEnterMoveNextControl(object edit, bool value)
        {
            ((DevExpress.XtraEditors.TextEdit)edit).EnterMoveNextControl = value;
        }

        internal static void SetControlLocation(object control, System.Drawing.Point location)
        {
            ((System.Windows.Forms.Control)control).Location = location;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((System.Windows.Forms.Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// Casting to BaseEdit lets one helper serve TextEdit, DateEdit and CheckedComboBoxEdit
        /// alike.
        /// </summary>
        internal static void AddEditValueChanged(object edit, object handler)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValueChanged += (System.EventHandler)handler;
        }

        internal static void AddClick(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Click += (System.EventHandler)handler;
        }

        internal static object GetEditorButtons(object properties)
        {
            // Any button-edit-derived properties object passes this cast. The collection goes to
            // AddEditorButtons.
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)properties).Buttons;
        }

        internal static void AddEditorButtons(object buttons, object range)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)buttons).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])range);
        }

        /// <summary>
        /// This only works for RepositoryItemComboBox properties. SetCheckedComboDropDownRows is
        /// the counterpart for checked combos.
        /// </summary>
        internal static void SetComboDropDownRows(object properties, int rows)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)properties).DropDownRows = rows;
        }

        /// <summary>
        /// DefaultBoolean.Default defers to the editor's own default, while True or False forces
        /// the behaviour.
        /// </summary>
        internal static void SetAllowNullInput(object properties, DevExpress.Utils.DefaultBoolean value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)properties).AllowNullInput = value;
        }

        internal static object GetRepositoryDisplayFormat(object item)
        {
            // Casting to the RepositoryItem base means any editor's properties work. The
            // FormatInfo returned goes to SetFormatString and SetFormatType.
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)item).DisplayFormat;
        }

        internal static void SetFormatString(object formatInfo, object formatString)
        {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatString = (string)formatString;
        }

        /// <summary>
        /// FormatType decides how FormatString is applied. With FormatType.Numeric and "n2", the
        /// value 1234.5 shows as 1,234.50 under an English culture.
        /// </summary>
        internal static void SetFormatType(object formatInfo, DevExpress.Utils.FormatType formatType)
        {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatType = formatType;
        }

        internal static object GetMask(object properties)
        {
            // The mask object returned here is the one SetEditMask writes to.
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)properties).Mask;
        }

        internal static void SetEditMask(object mask, object editMask)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties)mask).EditMask = (string)editMask;
        }

        internal static void AddGridColumns(object columns, object range)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)columns).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])range);
        }

        /// <summary>
        /// Attaches a view to its grid. SetMainView and AddViews register it from the grid's side.
        /// </summary>
        internal static void SetViewGridControl(object view, object gridControl)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (DevExpress.XtraGrid.GridControl)gridControl;
        }

        internal static void SetViewName(object view, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (string)name;
        }

        internal static object GetOptionsSelection(object view)
        {
            // The selection options returned here go to SetMultiSelect.
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsSelection;
        }

        internal static void SetMultiSelect(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)options).MultiSelect = value;
        }

        internal static object GetOptionsView(object view)
        {
            // The view options returned here go to SetColumnAutoWidth, SetShowFooter or
            // SetShowGroupPanel.
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsView;
        }

        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ColumnAutoWidth = value;
        }

        /// <summary>
        /// Column summary items set through GetColumnSummaryItem appear in the footer, so they stay
        /// hidden while this is false.
        /// </summary>
        internal static void SetShowFooter(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowGroupPanel = value;
        }

        internal static void AddViewDoubleClick(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).DoubleClick += (System.EventHandler)handler;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Name = (string)name;
        }

        internal static void SetColumnVisible(object column, bool value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Visible = value;
        }

        /// <summary>
        /// VisibleIndex orders the shown columns, and -1 hides the column.
        /// </summary>
        internal static void SetColumnVisibleIndex(object column, int index)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).VisibleIndex = index;
        }

        internal static object GetColumnDisplayFormat(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).DisplayFormat;
        }

        internal static void SetColumnFieldName(object column, object fieldName)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).FieldName = (string)fieldName;
        }

        /// <summary>
        /// Feed the result to SetSummaryDisplayFormat and SetSummaryType. For example,
        /// SummaryItemType.Sum with "{0:n2}" shows the column total with two decimals.
        /// </summary>
        internal static object GetColumnSummaryItem(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object summaryItem, object displayFormat)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).DisplayFormat = (string)displayFormat;
        }

        internal static void SetSummaryType(object summaryItem, DevExpress.Data.SummaryItemType summaryType)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).SummaryType = summaryType;
        }

        internal static object GetAppearanceExOptions(object appearance)
        {
            // This exists alongside GetAppearanceOptions because the two appearance types differ.
            // Both results are meant for SetUseTextOptions.
            return ((DevExpress.Utils.AppearanceObjectEx)appearance).Options;
        }

        /// <summary>
        /// Text options such as alignment and wrapping on that appearance take effect only while
        /// UseTextOptions is true.
        /// </summary>
        internal static void SetUseTextOptions(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseTextOptions = value;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        internal static void SetContextMenuStrip(object control, object menu)
        {
            ((System.Windows.Forms.Control)control).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)menu;
        }

        /// <summary>
        /// Uses the WinForms DockStyle. SetDockPanelDock takes the DevExpress DockingStyle for dock
        /// panels instead.
        /// </summary>
        internal static void SetControlDock(object control, System.Windows.Forms.DockStyle dock)
        {
            ((System.Windows.Forms.Control)control).Dock = dock;
        }

        /// <summary>
        /// The view given here should also be in the grid's ViewCollection, which AddViews fills.
        /// </summary>
        internal static void SetMainView(object gridControl, object view)
        {
            ((DevExpress.XtraGrid.GridControl)gridControl).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)view;
        }

        internal static object GetViewCollection(object gridControl)
        {
            return ((DevExpress.XtraGrid.GridControl)gridControl).ViewCollection;
        }

        internal static void AddViews(object views, object range)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)views).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])range);
        }

        /// <summary>
        /// The form must derive from ContainerControl to pass the cast.
        /// </summary>
        internal static void SetDockManagerForm(object dockManager, object form)
        {
            ((DevExpress.XtraBars.Docking.DockManager)dockManager).Form = (System.Windows.Forms.ContainerControl)form;
        }

        internal static object GetRootPanels(object dockManager)
        {
            return ((DevExpress.XtraBars.Docking.DockManager)dockManager).RootPanels;
        }

        /// <summary>
        /// Panels added through this collection become top-level panels of the dock manager.
        /// </summary>
        internal static void AddDockPanels(object panels, object range)
        {
            ((DevExpress.XtraBars.Docking.DockPanelCollection)panels).AddRange((DevExpress.XtraBars.Docking.DockPanel[])range);
        }

        internal static object GetTopZIndexControls(object dockManager)
        {
            return ((DevExpress.XtraBars.Docking.DockManager)dockManager).TopZIndexControls;
        }

        /// <summary>
        /// Takes control names as strings, not control references.
        /// </summary>
        internal static void AddTopZIndexControls(object collection, object range)
        {
            ((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)collection).AddRange((string[])range);
        }

        internal static object GetControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        /// <summary>
        /// WinForms removes a control from its previous parent when it is added to another Controls
        /// collection.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }

        internal static void SetDockPanelDock(object panel, DevExpress.XtraBars.Docking.DockingStyle dock)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).Dock = dock;
        }

        /// <summary>
        /// The Guid identifies the panel to the dock manager, so two panels should not share one.
        /// </summary>
        internal static void SetDockPanelId(object panel, System.Guid id)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).ID = id;
        }

        internal static void SetDockPanelLocation(object panel, System.Drawing.Point location)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).Location = location;
        }

        internal static object GetDockPanelOptions(object panel)
        {
            return ((DevExpress.XtraBars.Docking.DockPanel)panel).Options;
        }

        internal static void SetShowCloseButton(object options, bool value)
        {
            ((DevExpress.XtraBars.Docking.BaseDockOptions)options).ShowCloseButton = value;
        }

        internal static void SetOriginalSize(object panel, System.Drawing.Size size)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).OriginalSize = size;
        }

        internal static void SetDockPanelSize(object panel, System.Drawing.Size size)
        {
            ((DevExpress.XtraBars.Docking.DockPanel)panel).Size = size;
        }

        /// <summary>
        /// The group should already be in the nav bar's Groups, which AddNavGroups fills.
        /// </summary>
        internal static void SetActiveGroup(object navBar, object group)
        {
            ((DevExpress.XtraNavBar.NavBarControl)navBar).ActiveGroup = (DevExpress.XtraNavBar.NavBarGroup)group;
        }

        internal static void SetContentButtonHint(object navBar, object hint)
        {
            ((DevExpress.XtraNavBar.NavBarControl)navBar).ContentButtonHint = (string)hint;
        }

        internal static object GetNavGroups(object navBar)
        {
            return ((DevExpress.XtraNavBar.NavBarControl)navBar).Groups;
        }

        internal static void AddNavGroups(object groups, object range)
        {
            ((DevExpress.XtraNavBar.NavGroupCollection)groups).AddRange((DevExpress.XtraNavBar.NavBarGroup[])range);
        }

        internal static object GetNavItems(object navBar)
        {
            return ((DevExpress.XtraNavBar.NavBarControl)navBar).Items;
        }

        /// <summary>
        /// Items added here belong to the nav bar as a whole. A group shows them only through links
        /// added with AddItemLinks.
        /// </summary>
        internal static void AddNavItems(object items, object range)
        {
            ((DevExpress.XtraNavBar.NavItemCollection)items).AddRange((DevExpress.XtraNavBar.NavBarItem[])range);
        }

        internal static object GetOptionsNavPane(object navBar)
        {
            return ((DevExpress.XtraNavBar.NavBarControl)navBar).OptionsNavPane;
        }

        /// <summary>
        /// Takes effect through the nav pane options returned by GetOptionsNavPane.
        /// </summary>
        internal static void SetExpandedWidth(object options, int width)
        {
            ((DevExpress.XtraNavBar.OptionsNavPane)options).ExpandedWidth = width;
        }

        /// <summary>
        /// NavElement is the shared base, so this caption setter works for both groups and items.
        /// </summary>
        internal static void SetNavCaption(object element, object caption)
        {
            ((DevExpress.XtraNavBar.NavElement)element).Caption = (string)caption;
        }

        /// <summary>
        /// The container shows inside the group when its GroupStyle is set to ControlContainer with
        /// SetGroupStyle.
        /// </summary>
        internal static void SetGroupControlContainer(object group, object container)
        {
            ((DevExpress.XtraNavBar.NavBarGroup)group).ControlContainer = (DevExpress.XtraNavBar.NavBarGroupControlContainer)container;
        }

        internal static void SetGroupExpanded(object group, bool value)
        {
            ((DevExpress.XtraNavBar.NavBarGroup)group).Expanded = value;
        }

        internal static void SetGroupClientHeight(object group, int height)
        {
            ((DevExpress.XtraNavBar.NavBarGroup)group).GroupClientHeight = height;
        }

        internal static void SetGroupStyle(object group, DevExpress.XtraNavBar.NavBarGroupStyle style)
        {
            ((DevExpress.XtraNavBar.NavBarGroup)group).GroupStyle = style;
        }

        internal static void SetNavComponentName(object item, object name)
        {
            ((DevExpress.XtraNavBar.ComponentCollectionItem)item).Name = (string)name;
        }

        internal static void SetGroupContainerSize(object container, System.Drawing.Size size)
        {
            ((DevExpress.XtraNavBar.NavBarGroupControlContainer)container).Size = size;
        }

        internal static void SetCheckedComboDropDownRows(object properties, int rows)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)properties).DropDownRows = rows;
        }

        internal static object GetCheckedComboItems(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)properties).Items;
        }

        /// <summary>
        /// The items collection must come from GetCheckedComboItems, and the range must be a
        /// CheckedListBoxItem[].
        /// </summary>
        internal static void AddCheckedListItems(object items, object range)
        {
            ((DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection)items).AddRange((DevExpress.XtraEditors.Controls.CheckedListBoxItem[])range);
        }

        internal static object GetItemLinks(object group)
        {
            return ((DevExpress.XtraNavBar.NavBarGroup)group).ItemLinks;
        }

        internal static void AddItemLinks(object links, object range)
        {
            ((DevExpress.XtraNavBar.NavLinkCollection)links).AddRange((DevExpress.XtraNavBar.NavBarItemLink[])range);
        }

        internal static object GetNavImage1()
        {
            // Each image getter returns a project resource typed as object, ready to pass as the
            // image argument of SetLargeImage.
            return eldaVex.Properties.Resources.NavImage1;
        }

        /// <summary>
        /// The image argument must be a System.Drawing.Image, for example the result of one of the
        /// GetNavImage helpers.
        /// </summary>
        internal static void SetLargeImage(object element, object image)
        {
            ((DevExpress.XtraNavBar.NavElement)element).LargeImage = (System.Drawing.Image)image;
        }

        internal static object GetNavImage2()
        {
            return eldaVex.Properties.Resources.NavImage2;
        }

        internal static object GetNavImage3()
        {
            return eldaVex.Properties.Resources.NavImage3;
        }

        internal static object GetNavImage4()
        {
            return eldaVex.Properties.Resources.NavImage4;
        }

        internal static object GetNavImage5()
        {
            return eldaVex.Properties.Resources.NavImage5;
        }

        internal static object GetNavImage6()
        {
            return eldaVex.Properties.Resources.NavImage6;
        }

        #endregion
    }
}

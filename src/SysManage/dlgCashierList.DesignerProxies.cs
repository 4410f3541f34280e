/*
 * Thin static wrappers that take untyped object arguments, cast each one to a concrete WinForms,
 * DevExpress or ZalneNex type, and then set one property, read one sub-object, add to one
 * collection or forward one call. Getters hand back nested properties, options, format or
 * collection objects that a matching setter or adder casts again. Setup therefore runs as chains,
 * such as GetTextEditProperties, then GetMask, then SetEditMask. Every cast is a direct cast, so
 * an argument of the wrong type throws InvalidCastException. Where the first argument is the
 * object acted on, a null there throws NullReferenceException. The helpers keep no state of their
 * own.
 */
namespace eldaVex.SysManage
{
    public partial class dlgCashierList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Moves focus in any column-based view, grid views included. The value is a view row
        /// handle, not a data source index, so after sorting or grouping the two can differ.
        /// </summary>
        internal static void SetFocusedRowHandle(object view, int rowHandle){
            ((global::DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle = rowHandle;
        }
        /// <summary>
        /// The argument must be a string or null; any other type throws before the message call is
        /// reached.
        /// </summary>
        internal static void ShowSuccessMessage(object message){
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }
        /// <summary>
        /// Forwards to the connection's own Rollback. The argument must be a SqlConn, not just any
        /// connection object.
        /// </summary>
        internal static void RollbackConnection(object connection){
            ((global::ZalneNex.Db.SqlConn)connection).Rollback();
        }
        /// <summary>
        /// Both the help manager and the control are cast before the call, so either one having the
        /// wrong type throws. The help type passes through unchanged.
        /// </summary>
        internal static void ShowHelpFor(object helpManager, object control, global::ZalneNex.Utility.HelpType htType){
            ((global::ZalneNex.Utility.HelpManager)helpManager).ShowHelp((global::System.Windows.Forms.Control)control, htType);
        }
        /// <summary>
        /// Appends with +=, so attaching the same delegate twice makes it run twice per click. The
        /// handler must already be a NavBarLinkEventHandler; a plain EventHandler fails the cast.
        /// </summary>
        internal static void AddLinkClickedHandler(object item, object handler){
            ((global::DevExpress.XtraNavBar.NavBarItem)item).LinkClicked += (global::DevExpress.XtraNavBar.NavBarLinkEventHandler)handler;
        }
        /// <summary>
        /// Calls the form's protected Dispose(bool) from a static context. This compiles only
        /// because the helper is declared inside dlgCashierList, and the cast limits it to
        /// instances of this form.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing){
            ((dlgCashierList)form).Dispose(disposing);
        }
        /// <summary>
        /// Each call raises the control's layout suspension count. Layout stays deferred until the
        /// same number of ResumeLayout calls have been made on that control.
        /// </summary>
        internal static void SuspendControlLayout(object control){
            ((global::System.Windows.Forms.Control)control).SuspendLayout();
        }
        /// <summary>
        /// Returns the editor's repository item as object; GetMask, SetAllowNullInput and
        /// GetRepositoryItemDisplayFormat accept it.
        /// </summary>
        internal static object GetTextEditProperties(object edit){
            return ((global::DevExpress.XtraEditors.TextEdit)edit).Properties;
        }
        /// <summary>
        /// Opens an ISupportInitialize batch. The component defers applying its settings until
        /// EndInit is called on the same object.
        /// </summary>
        internal static void BeginInitialize(object component){
            ((global::System.ComponentModel.ISupportInitialize)component).BeginInit();
        }
        /// <summary>
        /// Returns a RepositoryItemDateEdit. Because it derives from the button-edit and text-edit
        /// items, the mask, null-input, display-format and button helpers accept it too.
        /// </summary>
        internal static object GetDateEditProperties(object edit){
            return ((global::DevExpress.XtraEditors.DateEdit)edit).Properties;
        }
        /// <summary>
        /// Takes the properties object from GetDateEditProperties, not the DateEdit itself, and
        /// returns its nested time-editor settings.
        /// </summary>
        internal static object GetVistaTimeProperties(object properties){
            return ((global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).VistaTimeProperties;
        }
        /// <summary>
        /// Same suspension as SuspendControlLayout, but the cast requires an XtraForm, so plain
        /// controls are rejected.
        /// </summary>
        internal static void SuspendFormLayout(object form){
            ((global::DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }
        /// <summary>
        /// A ContextMenuStrip qualifies here because it derives from ToolStrip; the result feeds
        /// AddToolStripItems.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip){
            return ((global::System.Windows.Forms.ToolStrip)toolStrip).Items;
        }
        /// <summary>
        /// Appends the whole array in order, so menu order follows array order, as in the popMenu
        /// list of the designer file.
        /// </summary>
        internal static void AddToolStripItems(object items, object range){
            ((global::System.Windows.Forms.ToolStripItemCollection)items).AddRange((global::System.Windows.Forms.ToolStripItem[])range);
        }
        /// <summary>
        /// Name is the key for string lookup in the parent's Controls collection; it has no effect
        /// on displayed text.
        /// </summary>
        internal static void SetControlName(object control, object name){
            ((global::System.Windows.Forms.Control)control).Name = (string)name;
        }
        internal static void SetControlSize(object control, global::System.Drawing.Size size){
            ((global::System.Windows.Forms.Control)control).Size = size;
        }
        /// <summary>
        /// Sets the item's lookup key, which is separate from its visible Text.
        /// </summary>
        internal static void SetToolStripItemName(object item, object name){
            ((global::System.Windows.Forms.ToolStripItem)item).Name = (string)name;
        }
        internal static void SetToolStripItemSize(object item, global::System.Drawing.Size size){
            ((global::System.Windows.Forms.ToolStripItem)item).Size = size;
        }
        /// <summary>
        /// Text is the visible caption. An ampersand before a letter marks that letter as the
        /// access key.
        /// </summary>
        internal static void SetToolStripItemText(object item, object text){
            ((global::System.Windows.Forms.ToolStripItem)item).Text = (string)text;
        }
        /// <summary>
        /// A shortcut combines a modifier with a key, for example Keys.Control | Keys.P. The menu
        /// item rejects a value that is not a valid shortcut by throwing.
        /// </summary>
        internal static void SetShortcutKeys(object item, global::System.Windows.Forms.Keys keys){
            ((global::System.Windows.Forms.ToolStripMenuItem)item).ShortcutKeys = keys;
        }
        /// <summary>
        /// When true, pressing Enter moves focus to the next control in tab order, so SetTabIndex
        /// decides where focus lands.
        /// </summary>
        internal static void SetEnterMoveNextControl(object edit, bool value){
            ((global::DevExpress.XtraEditors.TextEdit)edit).EnterMoveNextControl = value;
        }
        /// <summary>
        /// Location is relative to the parent's client area. In the designer file the filter
        /// editors sit at x 60 and step 27 pixels down: y 8, 35, 62, 89, 116 and 143.
        /// </summary>
        internal static void SetControlLocation(object control, global::System.Drawing.Point location){
            ((global::System.Windows.Forms.Control)control).Location = location;
        }
        /// <summary>
        /// The text becomes visible only after the item is added through AddToolTipItem and its
        /// tooltip is assigned with SetSuperTip.
        /// </summary>
        internal static void SetToolTipItemText(object item, object text){
            ((global::DevExpress.Utils.ToolTipItem)item).Text = (string)text;
        }
        internal static object GetSuperToolTipItems(object toolTip){
            return ((global::DevExpress.Utils.SuperToolTip)toolTip).Items;
        }
        /// <summary>
        /// Returns the index of the added item: 0 for the first, 1 for the next, and so on.
        /// </summary>
        internal static int AddToolTipItem(object items, object item){
            return ((global::DevExpress.Utils.ToolTipItemCollection)items).Add((global::DevExpress.Utils.BaseToolTipItem)item);
        }
        /// <summary>
        /// Only DevExpress BaseControl descendants accept a SuperToolTip here; standard WinForms
        /// controls fail the cast.
        /// </summary>
        internal static void SetSuperTip(object control, object toolTip){
            ((global::DevExpress.XtraEditors.BaseControl)control).SuperTip = (global::DevExpress.Utils.SuperToolTip)toolTip;
        }
        /// <summary>
        /// Lower values receive focus first within the parent. Equal values fall back to z-order.
        /// </summary>
        internal static void SetTabIndex(object control, int index){
            ((global::System.Windows.Forms.Control)control).TabIndex = index;
        }
        /// <summary>
        /// The handler can fire on each keystroke in a text editor, like the bill number and ID
        /// handlers in the designer file. Attaching it again with += makes each change call it
        /// again.
        /// </summary>
        internal static void AddEditValueChangedHandler(object edit, object handler){
            ((global::DevExpress.XtraEditors.BaseEdit)edit).EditValueChanged += (global::System.EventHandler)handler;
        }
        /// <summary>
        /// Accepts any Control, including the SimpleButton reset and all buttons, which the
        /// designer file wires through this same Click event.
        /// </summary>
        internal static void AddClickHandler(object control, object handler){
            ((global::System.Windows.Forms.Control)control).Click += (global::System.EventHandler)handler;
        }
        /// <summary>
        /// Combo box and date edit properties qualify because they derive from
        /// RepositoryItemButtonEdit.
        /// </summary>
        internal static object GetEditorButtons(object properties){
            return ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)properties).Buttons;
        }
        /// <summary>
        /// Appends the array to any existing buttons, keeping array order.
        /// </summary>
        internal static void AddEditorButtons(object buttons, object range){
            ((global::DevExpress.XtraEditors.Controls.EditorButtonCollection)buttons).AddRange((global::DevExpress.XtraEditors.Controls.EditorButton[])range);
        }
        /// <summary>
        /// With True, formatting tags in the tooltip text are interpreted. Default defers to the
        /// wider tooltip setting.
        /// </summary>
        internal static void SetAllowHtmlText(object toolTip, global::DevExpress.Utils.DefaultBoolean value){
            ((global::DevExpress.Utils.SuperToolTip)toolTip).AllowHtmlText = value;
        }
        /// <summary>
        /// Sets how many items the dropdown lists before it scrolls. For example, with 7 rows and
        /// 10 items, the last 3 items need scrolling.
        /// </summary>
        internal static void SetDropDownRows(object properties, int rows){
            ((global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox)properties).DropDownRows = rows;
        }
        /// <summary>
        /// DefaultBoolean has three states. Default lets the editor apply its standard null-input
        /// rule instead of forcing True or False.
        /// </summary>
        internal static void SetAllowNullInput(object properties, global::DevExpress.Utils.DefaultBoolean value){
            ((global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)properties).AllowNullInput = value;
        }
        /// <summary>
        /// Returns the FormatInfo used for display text, which SetFormatString and SetFormatType
        /// then configure.
        /// </summary>
        internal static object GetRepositoryItemDisplayFormat(object properties){
            return ((global::DevExpress.XtraEditors.Repository.RepositoryItem)properties).DisplayFormat;
        }
        /// <summary>
        /// The string is applied according to the format type. Under DateTime, "yyyy-MM-dd" shows
        /// year, then month, then day.
        /// </summary>
        internal static void SetFormatString(object format, object formatString){
            ((global::DevExpress.Utils.FormatInfo)format).FormatString = (string)formatString;
        }
        internal static void SetFormatType(object format, global::DevExpress.Utils.FormatType formatType){
            ((global::DevExpress.Utils.FormatInfo)format).FormatType = formatType;
        }
        /// <summary>
        /// Only EditMask is set, through SetEditMask, so the mask kind stays whatever these
        /// properties already hold.
        /// </summary>
        internal static object GetMask(object properties){
            return ((global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)properties).Mask;
        }
        /// <summary>
        /// The mask string is interpreted by the current mask kind, so the same string can mean
        /// different input rules.
        /// </summary>
        internal static void SetEditMask(object mask, object editMask){
            ((global::DevExpress.XtraEditors.Mask.MaskProperties)mask).EditMask = (string)editMask;
        }
        internal static object GetViewColumns(object view){
            return ((global::DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns;
        }
        /// <summary>
        /// Appended columns show only when they are also made visible with a visible index, as each
        /// designer-file column is.
        /// </summary>
        internal static void AddGridColumns(object columns, object range){
            ((global::DevExpress.XtraGrid.Columns.GridColumnCollection)columns).AddRange((global::DevExpress.XtraGrid.Columns.GridColumn[])range);
        }
        /// <summary>
        /// Links the view back to its grid. The designer file sets this together with MainView and
        /// ViewCollection for the same grid.
        /// </summary>
        internal static void SetViewGridControl(object view, object grid){
            ((global::DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (global::DevExpress.XtraGrid.GridControl)grid;
        }
        internal static void SetViewName(object view, object name){
            ((global::DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (string)name;
        }
        internal static object GetOptionsSelection(object view){
            return ((global::DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsSelection;
        }
        /// <summary>
        /// When true, several rows can be selected at once rather than only the focused row.
        /// </summary>
        internal static void SetMultiSelect(object options, bool value){
            ((global::DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)options).MultiSelect = value;
        }
        internal static object GetOptionsView(object view){
            return ((global::DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsView;
        }
        /// <summary>
        /// True stretches or shrinks columns to fill the view width with no horizontal scrollbar.
        /// False keeps the set widths and scrolls horizontally.
        /// </summary>
        internal static void SetColumnAutoWidth(object options, bool value){
            ((global::DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ColumnAutoWidth = value;
        }
        /// <summary>
        /// The footer is where column summary items are drawn, so summaries set with SetSummaryType
        /// stay hidden unless this is true.
        /// </summary>
        internal static void SetShowFooter(object options, bool value){
            ((global::DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowFooter = value;
        }
        /// <summary>
        /// The group panel above the headers is where columns are dragged to group rows; false
        /// hides it.
        /// </summary>
        internal static void SetShowGroupPanel(object options, bool value){
            ((global::DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowGroupPanel = value;
        }
        internal static void SetColumnName(object column, object name){
            ((global::DevExpress.XtraGrid.Columns.GridColumn)column).Name = (string)name;
        }
        /// <summary>
        /// A hidden column stays in the collection and keeps its field binding.
        /// </summary>
        internal static void SetColumnVisible(object column, bool value){
            ((global::DevExpress.XtraGrid.Columns.GridColumn)column).Visible = value;
        }
        /// <summary>
        /// Sets the position among visible columns. In the designer file the check column takes 0
        /// and the ten data columns take 1 to 10.
        /// </summary>
        internal static void SetColumnVisibleIndex(object column, int index){
            ((global::DevExpress.XtraGrid.Columns.GridColumn)column).VisibleIndex = index;
        }
        /// <summary>
        /// Binds the column to a data source field by exact name, such as OperateDate or
        /// CashIn_Amount.
        /// </summary>
        internal static void SetColumnFieldName(object column, object fieldName){
            ((global::DevExpress.XtraGrid.Columns.GridColumn)column).FieldName = (string)fieldName;
        }
        internal static object GetColumnSummaryItem(object column){
            return ((global::DevExpress.XtraGrid.Columns.GridColumn)column).SummaryItem;
        }
        /// <summary>
        /// {0} stands for the summary value. For example, "{0:n2}" over a Sum of 12.5 and 7.5 shows
        /// 20.00, with separators that depend on culture.
        /// </summary>
        internal static void SetSummaryDisplayFormat(object summaryItem, object displayFormat){
            ((global::DevExpress.XtraGrid.GridSummaryItem)summaryItem).DisplayFormat = (string)displayFormat;
        }
        /// <summary>
        /// Chooses the aggregate, such as Sum, Count or Average; None turns the summary off.
        /// </summary>
        internal static void SetSummaryType(object summaryItem, global::DevExpress.Data.SummaryItemType summaryType){
            ((global::DevExpress.XtraGrid.GridSummaryItem)summaryItem).SummaryType = summaryType;
        }
        /// <summary>
        /// Returns the column's FormatInfo for cell text, which the format-string and format-type
        /// setters configure.
        /// </summary>
        internal static object GetColumnDisplayFormat(object column){
            return ((global::DevExpress.XtraGrid.Columns.GridColumn)column).DisplayFormat;
        }
        /// <summary>
        /// The extended options derive from AppearanceOptions, so the result works with
        /// SetUseTextOptions.
        /// </summary>
        internal static object GetAppearanceExOptions(object appearance){
            return ((global::DevExpress.Utils.AppearanceObjectEx)appearance).Options;
        }
        /// <summary>
        /// The appearance's text alignment and wrapping settings take effect only when this is
        /// true.
        /// </summary>
        internal static void SetUseTextOptions(object options, bool value){
            ((global::DevExpress.Utils.AppearanceOptions)options).UseTextOptions = value;
        }
        internal static object GetAppearanceOptions(object appearance){
            return ((global::DevExpress.Utils.AppearanceObject)appearance).Options;
        }
        /// <summary>
        /// Right-clicking the control opens the given menu, as popMenu does for the grid.
        /// </summary>
        internal static void SetContextMenuStrip(object control, object menu){
            ((global::System.Windows.Forms.Control)control).ContextMenuStrip = (global::System.Windows.Forms.ContextMenuStrip)menu;
        }
        /// <summary>
        /// Fill takes the space left by docked siblings, as the grid does beside the left dock
        /// panel.
        /// </summary>
        internal static void SetDock(object control, global::System.Windows.Forms.DockStyle dock){
            ((global::System.Windows.Forms.Control)control).Dock = dock;
        }
        /// <summary>
        /// The main view shows the grid's data; it is also added to the grid's views through
        /// AddViews.
        /// </summary>
        internal static void SetMainView(object grid, object view){
            ((global::DevExpress.XtraGrid.GridControl)grid).MainView = (global::DevExpress.XtraGrid.Views.Base.BaseView)view;
        }
        internal static object GetViewCollection(object grid){
            return ((global::DevExpress.XtraGrid.GridControl)grid).ViewCollection;
        }
        internal static void AddViews(object views, object range){
            ((global::DevExpress.XtraGrid.Repository.ViewRepositoryCollection)views).AddRange((global::DevExpress.XtraGrid.Views.Base.BaseView[])range);
        }
        /// <summary>
        /// Dock panels dock against this container. The designer file assigns it before adding root
        /// panels.
        /// </summary>
        internal static void SetDockManagerForm(object dockManager, object form){
            ((global::DevExpress.XtraBars.Docking.DockManager)dockManager).Form = (global::System.Windows.Forms.ContainerControl)form;
        }
        internal static object GetRootPanels(object dockManager){
            return ((global::DevExpress.XtraBars.Docking.DockManager)dockManager).RootPanels;
        }
        internal static void AddDockPanels(object panels, object range){
            ((global::DevExpress.XtraBars.Docking.DockPanelCollection)panels).AddRange((global::DevExpress.XtraBars.Docking.DockPanel[])range);
        }
        /// <summary>
        /// Returns the dock manager's z-order list. Its entries are strings, not control
        /// references.
        /// </summary>
        internal static object GetTopZIndexControls(object dockManager){
            return ((global::DevExpress.XtraBars.Docking.DockManager)dockManager).TopZIndexControls;
        }
        internal static void AddTopZIndexControls(object collection, object range){
            ((global::DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)collection).AddRange((string[])range);
        }
        internal static object GetControls(object control){
            return ((global::System.Windows.Forms.Control)control).Controls;
        }
        /// <summary>
        /// Adding a control parents it. A control that already has another parent moves to this
        /// one.
        /// </summary>
        internal static void AddControl(object controls, object control){
            ((global::System.Windows.Forms.Control.ControlCollection)controls).Add((global::System.Windows.Forms.Control)control);
        }
        /// <summary>
        /// Left docks the panel along the form's left edge at its set width.
        /// </summary>
        internal static void SetDockPanelDock(object panel, global::DevExpress.XtraBars.Docking.DockingStyle dock){
            ((global::DevExpress.XtraBars.Docking.DockPanel)panel).Dock = dock;
        }
        internal static void SetDockPanelId(object panel, global::System.Guid id){
            ((global::DevExpress.XtraBars.Docking.DockPanel)panel).ID = id;
        }
        internal static void SetDockPanelLocation(object panel, global::System.Drawing.Point location){
            ((global::DevExpress.XtraBars.Docking.DockPanel)panel).Location = location;
        }
        /// <summary>
        /// Returns the panel's options object for SetShowCloseButton.
        /// </summary>
        internal static object GetDockPanelOptions(object panel){
            return ((global::DevExpress.XtraBars.Docking.DockPanel)panel).Options;
        }
        /// <summary>
        /// False hides the caption close button, so the panel cannot be closed from there.
        /// </summary>
        internal static void SetShowCloseButton(object options, bool value){
            ((global::DevExpress.XtraBars.Docking.BaseDockOptions)options).ShowCloseButton = value;
        }
        internal static void SetDockPanelOriginalSize(object panel, global::System.Drawing.Size size){
            ((global::DevExpress.XtraBars.Docking.DockPanel)panel).OriginalSize = size;
        }
        /// <summary>
        /// The designer file sets 200 by 560, so 200 pixels of the 900-wide client area go to the
        /// panel and the grid fills the remaining 700.
        /// </summary>
        internal static void SetDockPanelSize(object panel, global::System.Drawing.Size size){
            ((global::DevExpress.XtraBars.Docking.DockPanel)panel).Size = size;
        }
        /// <summary>
        /// The group should already be in Groups.
        /// </summary>
        internal static void SetActiveGroup(object navBar, object group){
            ((global::DevExpress.XtraNavBar.NavBarControl)navBar).ActiveGroup = (global::DevExpress.XtraNavBar.NavBarGroup)group;
        }
        internal static void SetContentButtonHint(object navBar, object hint){
            ((global::DevExpress.XtraNavBar.NavBarControl)navBar).ContentButtonHint = (string)hint;
        }
        internal static object GetNavBarGroups(object navBar){
            return ((global::DevExpress.XtraNavBar.NavBarControl)navBar).Groups;
        }
        internal static void AddNavBarGroups(object groups, object range){
            ((global::DevExpress.XtraNavBar.NavGroupCollection)groups).AddRange((global::DevExpress.XtraNavBar.NavBarGroup[])range);
        }
        internal static object GetNavBarItems(object navBar){
            return ((global::DevExpress.XtraNavBar.NavBarControl)navBar).Items;
        }
        /// <summary>
        /// The designer file adds each item to Items before linking it into a group.
        /// </summary>
        internal static void AddNavBarItems(object items, object range){
            ((global::DevExpress.XtraNavBar.NavItemCollection)items).AddRange((global::DevExpress.XtraNavBar.NavBarItem[])range);
        }
        internal static object GetOptionsNavPane(object navBar){
            return ((global::DevExpress.XtraNavBar.NavBarControl)navBar).OptionsNavPane;
        }
        /// <summary>
        /// This width applies in the navigation pane view.
        /// </summary>
        internal static void SetExpandedWidth(object options, int width){
            ((global::DevExpress.XtraNavBar.OptionsNavPane)options).ExpandedWidth = width;
        }
        /// <summary>
        /// Works for both groups and items, because both derive from NavElement.
        /// </summary>
        internal static void SetCaption(object element, object caption){
            ((global::DevExpress.XtraNavBar.NavElement)element).Caption = (string)caption;
        }
        /// <summary>
        /// The container's controls show inside the group only when SetGroupStyle sets
        /// ControlContainer, as the query group does for its filters.
        /// </summary>
        internal static void SetControlContainer(object group, object container){
            ((global::DevExpress.XtraNavBar.NavBarGroup)group).ControlContainer = (global::DevExpress.XtraNavBar.NavBarGroupControlContainer)container;
        }
        internal static void SetGroupExpanded(object group, bool value){
            ((global::DevExpress.XtraNavBar.NavBarGroup)group).Expanded = value;
        }
        /// <summary>
        /// The designer file uses 208, which leaves room for the buttons at y 170 plus their
        /// 23-pixel height, ending at 193.
        /// </summary>
        internal static void SetGroupClientHeight(object group, int height){
            ((global::DevExpress.XtraNavBar.NavBarGroup)group).GroupClientHeight = height;
        }
        internal static void SetGroupStyle(object group, global::DevExpress.XtraNavBar.NavBarGroupStyle style){
            ((global::DevExpress.XtraNavBar.NavBarGroup)group).GroupStyle = style;
        }
        internal static void SetNavItemName(object item, object name){
            ((global::DevExpress.XtraNavBar.ComponentCollectionItem)item).Name = (string)name;
        }
        internal static void SetContainerSize(object container, global::System.Drawing.Size size){
            ((global::DevExpress.XtraNavBar.NavBarGroupControlContainer)container).Size = size;
        }
        internal static object GetItemLinks(object group){
            return ((global::DevExpress.XtraNavBar.NavBarGroup)group).ItemLinks;
        }
        /// <summary>
        /// Takes existing NavBarItemLink objects, whereas ItemLinks.Add(item) in the designer file
        /// creates the link from the item.
        /// </summary>
        internal static void AddItemLinks(object links, object range){
            ((global::DevExpress.XtraNavBar.NavLinkCollection)links).AddRange((global::DevExpress.XtraNavBar.NavBarItemLink[])range);
        }
        /// <summary>
        /// Returns the TZZv1ppGi4 resource value as object. SetLargeImage needs it to be an Image
        /// or null.
        /// </summary>
        internal static object GetFirstLargeImage(){
            return global::eldaVex.Properties.Resources.TZZv1ppGi4();
        }
        /// <summary>
        /// Sets the large image of a group or item; an argument that is not an Image throws on the
        /// cast.
        /// </summary>
        internal static void SetLargeImage(object element, object image){
            ((global::DevExpress.XtraNavBar.NavElement)element).LargeImage = (global::System.Drawing.Image)image;
        }
        internal static object GetSecondLargeImage(){
            return global::eldaVex.Properties.Resources.agwAyN1HEl();
        }
        internal static object GetThirdLargeImage(){
            return global::eldaVex.Properties.Resources.oWMhiOKpw9();
        }
        /// <summary>
        /// Records the dimensions the layout was designed at. At run time, controls scale by
        /// current size over design size, so 6 by 12 at design and 8 by 16 now gives 4/3.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, global::System.Drawing.SizeF dimensions){
            ((global::System.Windows.Forms.ContainerControl)control).AutoScaleDimensions = dimensions;
        }
    }
}

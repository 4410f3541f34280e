/*
 * Static one-line helpers that set properties, read sub-objects, attach event handlers and forward
 * calls for the balance-sheet form's WinForms and DevExpress controls. The layout helpers are used
 * to build the form: positions, tab order, grid views, columns, footer summaries, tooltips, and
 * the final end-of-initialization and layout calls. The function helpers forward to the form's
 * ShowData, the main window, member lookup, column settings, help, SQL execution, grid row
 * selection and string utilities. None of them keeps state; each result comes only from its
 * arguments or from the singleton it reads. Several getters return object, so callers must cast
 * before passing the value to a typed helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace eldaVex.Member
{
    public partial class dlgMemberBalanceSheet : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region layout helpers

        internal static void SetLocation(Control control, Point location)
        {
            control.Location = location;
        }

        /// <summary>
        /// Tab order is set by these values within one parent; with SetEnterMoveNextControl on,
        /// pressing Enter moves to the next control in this order.
        /// </summary>
        internal static void SetTabIndex(Control control, int tabIndex)
        {
            control.TabIndex = tabIndex;
        }

        internal static void SetText(Control control, string text)
        {
            control.Text = text;
        }

        internal static void SetEditValue(DevExpress.XtraEditors.BaseEdit edit, object value)
        {
            edit.EditValue = value;
        }

        internal static void SetCheckEditCaption(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit item, string caption)
        {
            item.Caption = caption;
        }

        internal static void SetToolTipItemText(DevExpress.Utils.ToolTipItem item, string text)
        {
            item.Text = text;
        }

        /// <summary>
        /// Returns the tooltip's live item collection, so items added through AddToolTipItem show
        /// up in that tooltip.
        /// </summary>
        internal static DevExpress.Utils.ToolTipItemCollection GetSuperToolTipItems(DevExpress.Utils.SuperToolTip superToolTip)
        {
            return superToolTip.Items;
        }

        internal static int AddToolTipItem(DevExpress.Utils.ToolTipItemCollection items, DevExpress.Utils.BaseToolTipItem item)
        {
            return items.Add(item);
        }

        internal static void SetSuperTip(DevExpress.XtraEditors.BaseControl control, DevExpress.Utils.SuperToolTip superToolTip)
        {
            control.SuperTip = superToolTip;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same handler registers it twice and the handler
        /// then runs twice on each change; the same holds for the other Add... event helpers.
        /// </summary>
        internal static void AddCheckedChanged(DevExpress.XtraEditors.CheckEdit edit, EventHandler handler)
        {
            edit.CheckedChanged += handler;
        }

        /// <summary>
        /// false leaves the editor clickable but skipped when Tab moves focus.
        /// </summary>
        internal static void SetEditTabStop(DevExpress.XtraEditors.BaseEdit edit, bool tabStop)
        {
            edit.TabStop = tabStop;
        }

        internal static DevExpress.XtraEditors.Controls.EditorButtonCollection GetButtons(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit item)
        {
            return item.Buttons;
        }

        internal static void AddButtons(DevExpress.XtraEditors.Controls.EditorButtonCollection buttons, DevExpress.XtraEditors.Controls.EditorButton[] range)
        {
            buttons.AddRange(range);
        }

        /// <summary>
        /// Sets the grid view shown in the lookup's dropdown list.
        /// </summary>
        internal static void SetLookUpView(DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit item, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            item.View = view;
        }

        internal static void AddEditValueChanged(DevExpress.XtraEditors.BaseEdit edit, EventHandler handler)
        {
            edit.EditValueChanged += handler;
        }

        internal static void SetFocusRectStyle(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle style)
        {
            view.FocusRectStyle = style;
        }

        internal static void SetViewName(DevExpress.XtraGrid.Views.Base.BaseView view, string name)
        {
            view.Name = name;
        }

        internal static DevExpress.XtraGrid.Views.Grid.GridOptionsSelection GetOptionsSelection(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            return view.OptionsSelection;
        }

        /// <summary>
        /// false draws the focused cell like the rest of its row.
        /// </summary>
        internal static void SetEnableAppearanceFocusedCell(DevExpress.XtraGrid.Views.Grid.GridOptionsSelection options, bool enable)
        {
            options.EnableAppearanceFocusedCell = enable;
        }

        internal static DevExpress.XtraGrid.Views.Grid.GridOptionsView GetOptionsView(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            return view.OptionsView;
        }

        /// <summary>
        /// false hides the band above the headers where columns can be dragged to group rows.
        /// </summary>
        internal static void SetShowGroupPanel(DevExpress.XtraGrid.Views.Grid.GridOptionsView options, bool show)
        {
            options.ShowGroupPanel = show;
        }

        /// <summary>
        /// true makes Enter move focus to the next control by TabIndex rather than staying in the
        /// editor.
        /// </summary>
        internal static void SetEnterMoveNextControl(DevExpress.XtraEditors.TextEdit edit, bool enterMoveNext)
        {
            edit.EnterMoveNextControl = enterMoveNext;
        }

        /// <summary>
        /// Precision is the number of decimal digits shown and kept, so 2 turns 3.14159 into 3.14.
        /// </summary>
        internal static void SetCalcPrecision(DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit item, int precision)
        {
            item.Precision = precision;
        }

        internal static void AddClick(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        /// <summary>
        /// Returns the resource accessor's value as object; SetButtonImage takes an Image, so
        /// callers cast it first.
        /// </summary>
        internal static object GetButtonImage()
        {
            return eldaVex.Properties.Resources.RPsApnQsaE();
        }

        internal static void SetButtonImage(DevExpress.XtraEditors.SimpleButton button, Image image)
        {
            button.Image = image;
        }

        /// <summary>
        /// DefaultBoolean has a Default value besides True and False; Default leaves the choice to
        /// the global tooltip setting.
        /// </summary>
        internal static void SetAllowHtmlText(DevExpress.Utils.SuperToolTip superToolTip, DevExpress.Utils.DefaultBoolean allow)
        {
            superToolTip.AllowHtmlText = allow;
        }

        /// <summary>
        /// TextEditStyles decides whether the text box can be typed into, is read-only with working
        /// buttons, or is hidden so only the buttons show.
        /// </summary>
        internal static void SetTextEditStyle(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit item, DevExpress.XtraEditors.Controls.TextEditStyles style)
        {
            item.TextEditStyle = style;
        }

        internal static DevExpress.XtraGrid.Columns.GridColumnCollection GetColumns(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            return view.Columns;
        }

        internal static void AddColumns(DevExpress.XtraGrid.Columns.GridColumnCollection columns, DevExpress.XtraGrid.Columns.GridColumn[] range)
        {
            columns.AddRange(range);
        }

        /// <summary>
        /// Binds the view to a grid; the grid shows it only once it is also the MainView or is used
        /// as a detail view.
        /// </summary>
        internal static void SetGridControl(DevExpress.XtraGrid.Views.Base.BaseView view, DevExpress.XtraGrid.GridControl grid)
        {
            view.GridControl = grid;
        }

        internal static void SetMultiSelect(DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection options, bool multiSelect)
        {
            options.MultiSelect = multiSelect;
        }

        /// <summary>
        /// When true, columns are stretched to fill the view width, so the Width values given
        /// through SetColumnWidth act as proportions rather than exact pixels.
        /// </summary>
        internal static void SetColumnAutoWidth(DevExpress.XtraGrid.Views.Grid.GridOptionsView options, bool autoWidth)
        {
            options.ColumnAutoWidth = autoWidth;
        }

        /// <summary>
        /// Footer summaries set through GetSummaryItem only appear when the footer is shown.
        /// </summary>
        internal static void SetShowFooter(DevExpress.XtraGrid.Views.Grid.GridOptionsView options, bool show)
        {
            options.ShowFooter = show;
        }

        /// <summary>
        /// The handler is attached to the view, not to the GridControl.
        /// </summary>
        internal static void AddViewDoubleClick(DevExpress.XtraGrid.Views.Base.BaseView view, EventHandler handler)
        {
            view.DoubleClick += handler;
        }

        internal static void SetColumnCaption(DevExpress.XtraGrid.Columns.GridColumn column, string caption)
        {
            column.Caption = caption;
        }

        internal static DevExpress.Utils.FormatInfo GetDisplayFormat(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return column.DisplayFormat;
        }

        internal static void SetFormatString(DevExpress.Utils.FormatInfo format, string formatString)
        {
            format.FormatString = formatString;
        }

        /// <summary>
        /// FormatString is applied only when FormatType is not None; for example, "n2" with Numeric
        /// shows 1234.5 as 1,234.50 under a culture that uses commas for thousands.
        /// </summary>
        internal static void SetFormatType(DevExpress.Utils.FormatInfo format, DevExpress.Utils.FormatType formatType)
        {
            format.FormatType = formatType;
        }

        /// <summary>
        /// The column reads the data-source field with this name; a name the source does not
        /// contain leaves the column's cells empty.
        /// </summary>
        internal static void SetFieldName(DevExpress.XtraGrid.Columns.GridColumn column, string fieldName)
        {
            column.FieldName = fieldName;
        }

        internal static void SetColumnName(DevExpress.XtraGrid.Columns.GridColumn column, string name)
        {
            column.Name = name;
        }

        internal static DevExpress.XtraGrid.GridSummaryItem GetSummaryItem(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return column.SummaryItem;
        }

        /// <summary>
        /// The string is a composite format applied to the summary value; with "{0:n2}" and Sum
        /// over 1.5 and 2, the footer shows 3.50.
        /// </summary>
        internal static void SetSummaryDisplayFormat(DevExpress.XtraGrid.GridSummaryItem item, string displayFormat)
        {
            item.DisplayFormat = displayFormat;
        }

        internal static void SetSummaryType(DevExpress.XtraGrid.GridSummaryItem item, DevExpress.Data.SummaryItemType summaryType)
        {
            item.SummaryType = summaryType;
        }

        internal static void SetColumnVisible(DevExpress.XtraGrid.Columns.GridColumn column, bool visible)
        {
            column.Visible = visible;
        }

        /// <summary>
        /// Visible and VisibleIndex affect each other in the grid: a VisibleIndex of -1 hides the
        /// column.
        /// </summary>
        internal static void SetVisibleIndex(DevExpress.XtraGrid.Columns.GridColumn column, int visibleIndex)
        {
            column.VisibleIndex = visibleIndex;
        }

        internal static void SetColumnWidth(DevExpress.XtraGrid.Columns.GridColumn column, int width)
        {
            column.Width = width;
        }

        internal static DevExpress.Utils.AppearanceObjectEx GetAppearanceCell(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return column.AppearanceCell;
        }

        /// <summary>
        /// Differs from GetAppearanceOptions only in its parameter type.
        /// </summary>
        internal static DevExpress.Utils.AppearanceOptions GetAppearanceExOptions(DevExpress.Utils.AppearanceObjectEx appearance)
        {
            return appearance.Options;
        }

        internal static void SetUseTextOptions(DevExpress.Utils.AppearanceOptions options, bool useTextOptions)
        {
            options.UseTextOptions = useTextOptions;
        }

        internal static DevExpress.Utils.TextOptions GetTextOptions(DevExpress.Utils.AppearanceObject appearance)
        {
            return appearance.TextOptions;
        }

        /// <summary>
        /// HAlignment takes effect only when UseTextOptions is true on the same appearance's
        /// Options (see SetUseTextOptions).
        /// </summary>
        internal static void SetHAlignment(DevExpress.Utils.TextOptions textOptions, DevExpress.Utils.HorzAlignment alignment)
        {
            textOptions.HAlignment = alignment;
        }

        internal static DevExpress.Utils.AppearanceObjectEx GetAppearanceHeader(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            return column.AppearanceHeader;
        }

        internal static DevExpress.Utils.AppearanceOptions GetAppearanceOptions(DevExpress.Utils.AppearanceObject appearance)
        {
            return appearance.Options;
        }

        internal static void SetContextMenuStrip(Control control, ContextMenuStrip menu)
        {
            control.ContextMenuStrip = menu;
        }

        /// <summary>
        /// MainView is the view the grid displays at top level; the views in ViewCollection are
        /// those the grid owns.
        /// </summary>
        internal static void SetMainView(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            grid.MainView = view;
        }

        internal static DevExpress.XtraGrid.Repository.ViewRepositoryCollection GetViewCollection(DevExpress.XtraGrid.GridControl grid)
        {
            return grid.ViewCollection;
        }

        internal static void AddViews(DevExpress.XtraGrid.Repository.ViewRepositoryCollection views, DevExpress.XtraGrid.Views.Base.BaseView[] range)
        {
            views.AddRange(range);
        }

        /// <summary>
        /// At load, WinForms scales the controls by the ratio of the current value to this one when
        /// AutoScaleMode is not None; with Dpi mode, 96 here and 144 on the screen gives a factor
        /// of 1.5.
        /// </summary>
        internal static void SetAutoScaleDimensions(ContainerControl control, SizeF dimensions)
        {
            control.AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode)
        {
            control.AutoScaleMode = mode;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the whole window ends up larger than
        /// this size.
        /// </summary>
        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void SetStartPosition(Form form, FormStartPosition position)
        {
            form.StartPosition = position;
        }

        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// Passing true runs any pending layout at once; false lets it wait for the next layout
        /// pass.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends the initialization phase started by BeginInit; grids and repository items apply the
        /// properties set during that phase here.
        /// </summary>
        internal static void EndInit(System.ComponentModel.ISupportInitialize component)
        {
            component.EndInit();
        }

        internal static void PerformControlLayout(Control control)
        {
            control.PerformLayout();
        }

        internal static void ResumeFormLayout(DevExpress.XtraEditors.XtraForm form, bool performLayout)
        {
            form.ResumeLayout(performLayout);
        }

        #endregion
        #region function helpers

        // [FUNCTION] 顯示資料
        internal static void CallShowData(dlgMemberBalanceSheet form, DateTime start, DateTime end)
        {
            // Passes the two dates to the instance's ShowData in the same order.
            form.ShowData(start, end);
        }

        // 主程式畫面
        internal static object GetTransMain()
        {
            // Returns the main window's singleton instance as object; ShowMdiChild needs a
            // dlg_trans_main, so callers cast it.
            return dlg_trans_main.Instance;
        }

        internal static void ShowMdiChild(dlg_trans_main main, Form child)
        {
            // Opens the child form as an MDI child inside the main window.
            main.ShowMdiChild(child);
        }

        internal static void InitGrid(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn[] columns)
        {
            ZalneNex.Dev.DevFunc.InitGrid(view, columns);
        }

        internal static void SetShowAutoFilterRow(DevExpress.XtraGrid.Views.Grid.GridOptionsView options, bool show)
        {
            // Shows an extra row above the data where filter values can be typed per column.
            options.ShowAutoFilterRow = show;
        }

        // 帶入會員資料
        internal static object QueryMembers(DevExpress.XtraEditors.GridLookUpEdit edit)
        {
            // Forwards the lookup editor to the member query and returns its result as object.
            return ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.MemberQuery(edit);
        }

        internal static DevExpress.XtraEditors.Controls.ComboBoxItemCollection GetComboItems(DevExpress.XtraEditors.Repository.RepositoryItemComboBox item)
        {
            return item.Items;
        }

        internal static void AddComboItems(DevExpress.XtraEditors.Controls.ComboBoxItemCollection items, object[] range)
        {
            items.AddRange(range);
        }

        /// <summary>
        /// The index refers to the combo box's item list, so it is set after AddComboItems has
        /// added the item it points at.
        /// </summary>
        internal static void SetSelectedIndex(DevExpress.XtraEditors.ComboBoxEdit edit, int index)
        {
            edit.SelectedIndex = index;
        }

        internal static object GetColumnConfig()
        {
            // Returns the column-settings singleton as object; InitGridColumnConfig takes a
            // DevColumnConfig, so callers cast it.
            return ZalneNex.Dev.DevColumnConfig.Instance;
        }

        // FrmName
        internal static string GetControlName(Control control)
        {
            return control.Name;
        }

        internal static bool HasPower(eldaVex.Data.PowerType ptType)
        {
            return eldaVex.Data.DataUser.HasPower(ptType);
        }

        /// <summary>
        /// Forwards the view, its context menu, the form name and both flags unchanged and in the
        /// same order.
        /// </summary>
        internal static void InitGridColumnConfig(ZalneNex.Dev.DevColumnConfig config, DevExpress.XtraGrid.Views.Base.BaseView view, ContextMenuStrip menu, string formName, bool first, bool second)
        {
            config.InitGridColumnConfig(view, menu, formName, first, second);
        }

        /// <summary>
        /// Returns the help singleton as object; AddHelp and AddHelpClick take a HelpManager, so
        /// callers cast it.
        /// </summary>
        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        internal static void AddHelp(ZalneNex.Utility.HelpManager manager, object target, ZalneNex.Utility.HelpType htType)
        {
            manager.Add(target, htType);
        }

        internal static void AddHelpClick(ZalneNex.Utility.HelpManager manager, object target, ZalneNex.Utility.HelpType htType)
        {
            manager.AddClick(target, htType);
        }

        internal static void SetTipInfo(DevExpress.XtraEditors.BaseControl control)
        {
            ZalneNex.Dev.Help.TipManager.SetTipInfo(control);
        }

        internal static object GetEditValue(DevExpress.XtraEditors.BaseEdit edit)
        {
            return edit.EditValue;
        }

        /// <summary>
        /// A row handle is not a position in the data list: group rows have negative handles.
        /// Together with GetTopRowIndex, this supplies the two int values SelectGridRow takes.
        /// </summary>
        internal static int GetFocusedRowHandle(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            return view.FocusedRowHandle;
        }

        internal static int GetTopRowIndex(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            return view.TopRowIndex;
        }

        internal static string GetText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// Ordinal comparison with !=, so "abc" against "ABC" gives true, two nulls give false, and
        /// null against "" gives true.
        /// </summary>
        internal static bool TextDiffers(string left, string right)
        {
            return left != right;
        }

        internal static object FormatBetweenDate(DevExpress.XtraEditors.DateEdit start, DevExpress.XtraEditors.DateEdit end)
        {
            return ZalneNex.Dev.DevDateEdit.FormatBetweenDate(start, end);
        }

        /// <summary>
        /// A null format throws ArgumentNullException, and a placeholder beyond the supplied
        /// arguments, such as {1} here, throws FormatException.
        /// </summary>
        internal static string Format(string format, object arg0)
        {
            return string.Format(format, arg0);
        }

        /// <summary>
        /// For example, "{0}-{1}" with 3 and 5 gives "3-5".
        /// </summary>
        internal static string Format(string format, object arg0, object arg1)
        {
            return string.Format(format, arg0, arg1);
        }

        internal static object GetSqlManager()
        {
            // Returns the SQL singleton as object; callers cast it before using any of its
            // members.
            return eldaVex.Data.DataMgrSql.Instance;
        }

        /// <summary>
        /// Runs the SQL text unchanged and returns the result as object; SetDataSource accepts
        /// object, so the result can be passed to it directly.
        /// </summary>
        internal static object ExecuteForTable(ZalneNex.Db.SqlConn conn, string sql)
        {
            return conn.ExecuteForTable(sql);
        }

        /// <summary>
        /// Replaces the grid's bound data; the columns read from it by their FieldName.
        /// </summary>
        internal static void SetDataSource(DevExpress.XtraGrid.GridControl grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static void SelectGridRow(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, int topRowIndex)
        {
            // Forwards a row handle and a top row index, for example values read earlier with
            // GetFocusedRowHandle and GetTopRowIndex.
            ZalneNex.Dev.DevFunc.SelectGridRow(view, rowHandle, topRowIndex);
        }

        internal static string Trim(string value)
        {
            // Calling this on a null string throws NullReferenceException.
            return value.Trim();
        }

        internal static string Concat(string first, string second)
        {
            // string.Concat treats null as empty, so Concat(null, "x") gives "x" and two nulls
            // give "".
            return string.Concat(first, second);
        }

        #endregion
    }
}

/*
 * Static pass-through helpers for the customer list form. Each one takes its arguments as object,
 * casts them to a concrete WinForms, DevExpress grid, data or application type, and forwards to
 * one property, event or method. An argument of the wrong type fails at run time with
 * InvalidCastException inside the helper. A null argument passes these reference casts and is
 * handed on or dereferenced as is. The signatures chain together: custom-draw arguments yield a
 * row handle, the view turns that handle into a DataRow, a column read gives a value, and the
 * arguments' Appearance takes a new fore color. No fields are declared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex.Dev;
using ZalneNex.Db;
using ZalneNex.Interface;
using ZalneNex.Utility;

using eldaVex.Data;

namespace eldaVex.Administraton {
    public partial class dlgCustomerList : XtraForm, IRefresh, IPrint, IExport {
        /// <summary>
        /// Both arguments are cast directly, so view must be a GridView and columns an actual
        /// GridColumn array; a List or collection of columns fails the cast.
        /// </summary>
        internal static void InitGridColumns(object view, object columns) {
            ZalneNex.Dev.DevFunc.InitGrid(((DevExpress.XtraGrid.Views.Grid.GridView)(view)), ((DevExpress.XtraGrid.Columns.GridColumn[])(columns)));
        }

        /// <summary>
        /// OptionsView is a class instance, so the returned object is the view's live options.
        /// Setting values on it through SetShowAutoFilterRow, SetColumnAutoWidth, SetShowFooter or
        /// SetShowGroupPanel changes the grid itself.
        /// </summary>
        internal static object GetOptionsView(object view) {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)(view)).OptionsView;
        }

        internal static void SetShowAutoFilterRow(object options, bool value) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)(options)).ShowAutoFilterRow = value;
        }

        /// <summary>
        /// The handler must already be a RowCellCustomDrawEventHandler; a delegate of another type
        /// with the same signature still fails the cast, because delegate types don't convert into
        /// each other.
        /// </summary>
        internal static void AddCustomDrawCell(object view, object handler) {
            ((DevExpress.XtraGrid.Views.Grid.GridView)(view)).CustomDrawCell += ((DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler)(handler));
        }

        /// <summary>
        /// GetComboProperties, GetComboItems and AddComboItems form a chain: combo, then its
        /// repository properties, then the item collection, then an AddRange on it.
        /// </summary>
        internal static object GetComboProperties(object combo) {
            return ((DevExpress.XtraEditors.ComboBoxEdit)(combo)).Properties;
        }

        internal static object GetComboItems(object properties) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(properties)).Items;
        }

        /// <summary>
        /// values must be an array; a string[] also passes, because array covariance lets it be
        /// cast to object[].
        /// </summary>
        internal static void AddComboItems(object items, object values) {
            ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)(items)).AddRange(((object[])(values)));
        }

        internal static object GetColumnConfig() {
            return ZalneNex.Dev.DevColumnConfig.Instance;
        }

        /// <summary>
        /// The Name comes back boxed as object but is still a string, so it satisfies the string
        /// cast InitColumnConfig applies to its name argument.
        /// </summary>
        internal static object GetControlName(object control) {
            return ((System.Windows.Forms.Control)(control)).Name;
        }

        internal static bool HasPower(eldaVex.Data.PowerType ptType) {
            return eldaVex.Data.DataUser.HasPower(ptType);
        }

        /// <summary>
        /// The two flags are passed by position, so swapping firstOption and secondOption swaps
        /// their meaning in InitGridColumnConfig. menu must be a ContextMenuStrip, and view any
        /// BaseView.
        /// </summary>
        internal static void InitColumnConfig(object config, object view, object menu, object name, bool firstOption, bool secondOption) {
            ((ZalneNex.Dev.DevColumnConfig)(config)).InitGridColumnConfig(((DevExpress.XtraGrid.Views.Base.BaseView)(view)), ((System.Windows.Forms.ContextMenuStrip)(menu)), ((string)(name)), firstOption, secondOption);
        }

        /// <summary>
        /// args must be RowCellCustomDrawEventArgs, the type a handler registered through
        /// AddCustomDrawCell receives.
        /// </summary>
        internal static int GetRowHandle(object args) {
            return ((DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs)(args)).RowHandle;
        }

        /// <summary>
        /// The cast to ColumnView also accepts a GridView. The result can be null for handles that
        /// do not map to a data row, such as group rows.
        /// </summary>
        internal static object GetDataRow(object view, int rowHandle) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)(view)).GetDataRow(rowHandle);
        }

        /// <summary>
        /// The DataRow string indexer throws ArgumentException when the column does not exist, and
        /// it returns DBNull.Value rather than null for an empty field. A null row gives
        /// NullReferenceException.
        /// </summary>
        internal static object GetRowValue(object row, object columnName) {
            return ((System.Data.DataRow)(row))[((string)(columnName))];
        }

        /// <summary>
        /// The cast targets CustomDrawEventArgs, a base of RowCellCustomDrawEventArgs, so the same
        /// event arguments serve both GetRowHandle and this helper.
        /// </summary>
        internal static object GetDrawAppearance(object args) {
            return ((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)(args)).Appearance;
        }

        internal static System.Drawing.Color GetGrayColor() {
            return System.Drawing.Color.Gray;
        }

        /// <summary>
        /// appearance must be an AppearanceObject, such as the one GetDrawAppearance returns; the
        /// Color is passed by value.
        /// </summary>
        internal static void SetForeColor(object appearance, System.Drawing.Color color) {
            ((DevExpress.Utils.AppearanceObject)(appearance)).ForeColor = color;
        }

        internal static object GetHelpManager() {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        /// <summary>
        /// target is not cast, so any object reaches HelpManager.Add. ShowHelpFor, by contrast,
        /// requires a Control.
        /// </summary>
        internal static void AddHelp(object manager, object target, ZalneNex.Utility.HelpType htType) {
            ((ZalneNex.Utility.HelpManager)(manager)).Add(target, htType);
        }

        internal static void AddHelpClick(object manager, object target, ZalneNex.Utility.HelpType htType) {
            ((ZalneNex.Utility.HelpManager)(manager)).AddClick(target, htType);
        }

        /// <summary>
        /// BeginGridRefresh takes the view, while EndGridRefresh takes no argument.
        /// </summary>
        internal static void BeginGridRefresh(object view) {
            ZalneNex.Dev.DevGrid.BeginRefresh(((DevExpress.XtraGrid.Views.Grid.GridView)(view)));
        }

        /// <summary>
        /// Example: format "{0} rows" with args new object[]{5} gives "5 rows". A placeholder index
        /// beyond args.Length throws FormatException, and a null format throws
        /// ArgumentNullException.
        /// </summary>
        internal static object FormatText(object format, object args) {
            return string.Format(((string)(format)), ((object[])(args)));
        }

        internal static object GetDataManager() {
            return eldaVex.Data.DataMgrSql.Instance;
        }

        /// <summary>
        /// conn must be a SqlConn and sql a string. The table that comes back can go straight into
        /// SetDataSource, which assigns whatever object it is given without a cast.
        /// </summary>
        internal static object ExecuteForTable(object conn, object sql) {
            return ((ZalneNex.Db.SqlConn)(conn)).ExecuteForTable(((string)(sql)));
        }

        internal static void SetDataSource(object grid, object source) {
            ((DevExpress.XtraGrid.GridControl)(grid)).DataSource = source;
        }

        internal static void EndGridRefresh() {
            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        internal static void SetControlText(object control, object text) {
            ((System.Windows.Forms.Control)(control)).Text = ((string)(text));
        }

        internal static object GetControlText(object control) {
            return ((System.Windows.Forms.Control)(control)).Text;
        }

        internal static void PrintGrid(object grid, object title) {
            eldaVex.Data.ThisPublic.Print(((DevExpress.XtraGrid.GridControl)(grid)), ((string)(title)));
        }

        internal static void ExportGrid(object grid, object title) {
            eldaVex.Data.ThisPublic.Export(((DevExpress.XtraGrid.GridControl)(grid)), ((string)(title)));
        }

        /// <summary>
        /// Returns null when the focused row is not a data row.
        /// </summary>
        internal static object GetFocusedDataRow(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)(view)).GetFocusedDataRow();
        }

        internal static bool ShowCustomerAdd(int nID) {
            return dlgCustomerAdd.Show(nID);
        }

        /// <summary>
        /// The instance comes back as object. CanUseTransMain, RefreshAllForms and RechargeMember
        /// each cast it back to dlg_trans_main, so they need this instance or another
        /// dlg_trans_main.
        /// </summary>
        internal static object GetTransMain() {
            return dlg_trans_main.Instance;
        }

        internal static bool CanUseTransMain(object form) {
            return ((dlg_trans_main)(form)).CanUse();
        }

        /// <summary>
        /// SelectedRowsCount and GetSelectedRows describe the same selection. The second returns an
        /// int[] of row handles, and each handle can be passed to GetDataRow.
        /// </summary>
        internal static int GetSelectedRowsCount(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)(view)).SelectedRowsCount;
        }

        internal static void ShowMsgError(object text) {
            ZalneNex.Dev.PublicFunc.MsgError(((string)(text)));
        }

        internal static bool ShowMsgQuestion(object text) {
            return ZalneNex.Dev.PublicFunc.MsgQuestion(((string)(text)));
        }

        internal static object GetSelectedRows(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)(view)).GetSelectedRows();
        }

        /// <summary>
        /// string.Concat treats null strings as empty, so "a", null, "c" gives "ac" rather than
        /// throwing.
        /// </summary>
        internal static object ConcatText(object first, object second, object third) {
            return string.Concat(((string)(first)), ((string)(second)), ((string)(third)));
        }

        /// <summary>
        /// List.ToArray copies the elements, so later changes to the list don't reach the array: a
        /// list holding 3 and 7 yields a new int[]{3, 7}.
        /// </summary>
        internal static object ToIntArray(object list) {
            return ((System.Collections.Generic.List<int>)(list)).ToArray();
        }

        /// <summary>
        /// logType is passed unchanged; only text is cast to string.
        /// </summary>
        internal static void SaveLog(eldaVex.Data.LogType logType, object text) {
            eldaVex.Data.DataCRUD.SaveLog(logType, ((string)(text)));
        }

        internal static void RefreshAllForms(object form) {
            ((dlg_trans_main)(form)).RefreshAllForm();
        }

        internal static void ShowMsgSucceeded() {
            eldaVex.Data.ThisPublic.MsgSucceded();
        }

        internal static void ShowMsgFailed() {
            eldaVex.Data.ThisPublic.MsgFailed();
        }

        internal static bool ShowCustomerPay(int nCustomerID) {
            return eldaVex.Register.dlgCustomerPayments.ShowPay(nCustomerID);
        }

        /// <summary>
        /// view must be a GridView; a plain ColumnView fails the cast.
        /// </summary>
        internal static void CopyGrid(object view) {
            eldaVex.Data.ThisPublic.Copy(((DevExpress.XtraGrid.Views.Grid.GridView)(view)));
        }

        /// <summary>
        /// Unlike AddHelp and AddHelpClick, the target here is cast to Control before it is handed
        /// to ShowHelp.
        /// </summary>
        internal static void ShowHelpFor(object manager, object control, ZalneNex.Utility.HelpType htType) {
            ((ZalneNex.Utility.HelpManager)(manager)).ShowHelp(((System.Windows.Forms.Control)(control)), htType);
        }

        /// <summary>
        /// handler must be exactly an EventHandler delegate.
        /// </summary>
        internal static void AddToolStripItemClick(object item, object handler) {
            ((System.Windows.Forms.ToolStripItem)(item)).Click += ((System.EventHandler)(handler));
        }

        /// <summary>
        /// Calls 会员充值 on the form that GetTransMain returns, with no arguments.
        /// </summary>
        internal static void RechargeMember(object form) {
            ((dlg_trans_main)(form)).会员充值();
        }

        /// <summary>
        /// BeginTrans, CommitTrans and RollbackTrans each cast conn to SqlConn and call the single
        /// matching method on it. Pairing a begin with one commit or one rollback is left to the
        /// caller.
        /// </summary>
        internal static void BeginTrans(object conn) {
            ((ZalneNex.Db.SqlConn)(conn)).BeginTrans();
        }

        internal static void CommitTrans(object conn) {
            ((ZalneNex.Db.SqlConn)(conn)).Commit();
        }

        internal static void ShowMsgSuccess(object text) {
            ZalneNex.Dev.PublicFunc.MsgSuccess(((string)(text)));
        }

        internal static void RollbackTrans(object conn) {
            ((ZalneNex.Db.SqlConn)(conn)).Rollback();
        }

        /// <summary>
        /// item must be a NavBarItem and handler a NavBarLinkEventHandler.
        /// </summary>
        internal static void AddLinkClicked(object item, object handler) {
            ((DevExpress.XtraNavBar.NavBarItem)(item)).LinkClicked += ((DevExpress.XtraNavBar.NavBarLinkEventHandler)(handler));
        }

        /// <summary>
        /// The enable flag comes first here, unlike the other helpers. fields must be a string
        /// array.
        /// </summary>
        internal static void SetFilterInfo(bool enabled, object view, object edit, object text, object fields) {
            ZalneNex.Dev.DevGrid.SetFilterInfo(enabled, ((DevExpress.XtraGrid.Views.Grid.GridView)(view)), ((DevExpress.XtraEditors.TextEdit)(edit)), ((string)(text)), ((string[])(fields)));
        }

        /// <summary>
        /// Returns -1 when the edit value matches no item.
        /// </summary>
        internal static int GetComboSelectedIndex(object combo) {
            return ((DevExpress.XtraEditors.ComboBoxEdit)(combo)).SelectedIndex;
        }

        /// <summary>
        /// Accepts anything that implements IDisposable.
        /// </summary>
        internal static void DisposeObject(object obj) {
            ((System.IDisposable)(obj)).Dispose();
        }

        /// <summary>
        /// Dispose(bool) is protected, but a static member of dlgCustomerList may call it on any
        /// dlgCustomerList instance, because C# checks protected access per class.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing) {
            ((dlgCustomerList)(form)).Dispose(disposing);
        }

        internal static void SuspendControlLayout(object control) {
            ((System.Windows.Forms.Control)(control)).SuspendLayout();
        }

        internal static void BeginInitObject(object obj) {
            ((System.ComponentModel.ISupportInitialize)(obj)).BeginInit();
        }

        internal static object GetTextEditProperties(object edit) {
            return ((DevExpress.XtraEditors.TextEdit)(edit)).Properties;
        }

        /// <summary>
        /// Casts to XtraForm, while SuspendControlLayout accepts any Control.
        /// </summary>
        internal static void SuspendFormLayout(object form) {
            ((DevExpress.XtraEditors.XtraForm)(form)).SuspendLayout();
        }

        internal static object GetToolStripItems(object strip) {
            return ((System.Windows.Forms.ToolStrip)(strip)).Items;
        }

        /// <summary>
        /// range must be an array whose runtime type is ToolStripItem[] or a derived item array;
        /// for example, a ToolStripMenuItem[] passes by array covariance.
        /// </summary>
        internal static void AddToolStripItems(object items, object range) {
            ((System.Windows.Forms.ToolStripItemCollection)(items)).AddRange(((System.Windows.Forms.ToolStripItem[])(range)));
        }

        internal static void SetControlName(object control, object name) {
            ((System.Windows.Forms.Control)(control)).Name = ((string)(name));
        }

        internal static void SetControlSize(object control, System.Drawing.Size size) {
            ((System.Windows.Forms.Control)(control)).Size = ((System.Drawing.Size)(size));
        }

        internal static void SetToolStripItemName(object item, object name) {
            ((System.Windows.Forms.ToolStripItem)(item)).Name = ((string)(name));
        }

        internal static void SetToolStripItemSize(object item, System.Drawing.Size size) {
            ((System.Windows.Forms.ToolStripItem)(item)).Size = ((System.Drawing.Size)(size));
        }

        internal static void SetToolStripItemText(object item, object text) {
            ((System.Windows.Forms.ToolStripItem)(item)).Text = ((string)(text));
        }

        /// <summary>
        /// Only a ToolStripMenuItem exposes ShortcutKeys, so a ToolStripButton or another item type
        /// fails the cast.
        /// </summary>
        internal static void SetShortcutKeys(object item, System.Windows.Forms.Keys keys) {
            ((System.Windows.Forms.ToolStripMenuItem)(item)).ShortcutKeys = ((System.Windows.Forms.Keys)(keys));
        }

        internal static object GetViewColumns(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)(view)).Columns;
        }

        /// <summary>
        /// range must be a GridColumn array, matching what InitGridColumns also expects.
        /// </summary>
        internal static void AddGridColumns(object columns, object range) {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)(columns)).AddRange(((DevExpress.XtraGrid.Columns.GridColumn[])(range)));
        }

        internal static void SetViewGridControl(object view, object grid) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)(view)).GridControl = ((DevExpress.XtraGrid.GridControl)(grid));
        }

        internal static void SetViewName(object view, object name) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)(view)).Name = ((string)(name));
        }

        /// <summary>
        /// The result is a live options object. SetMultiSelect casts it to
        /// ColumnViewOptionsSelection, the base of the grid view's selection options.
        /// </summary>
        internal static object GetOptionsSelection(object view) {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)(view)).OptionsSelection;
        }

        internal static void SetMultiSelect(object options, bool value) {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)(options)).MultiSelect = value;
        }

        internal static void SetColumnAutoWidth(object options, bool value) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)(options)).ColumnAutoWidth = value;
        }

        internal static void SetShowFooter(object options, bool value) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)(options)).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object options, bool value) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)(options)).ShowGroupPanel = value;
        }

        internal static void AddViewDoubleClick(object view, object handler) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)(view)).DoubleClick += ((System.EventHandler)(handler));
        }

        /// <summary>
        /// GetAppearanceCell, GetAppearanceExOptions, SetUseTextOptions, GetTextOptions and
        /// SetHAlignment chain from a column to its cell alignment. HAlignment takes effect only
        /// once UseTextOptions is true.
        /// </summary>
        internal static object GetAppearanceCell(object column) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(column)).AppearanceCell;
        }

        /// <summary>
        /// Casts to AppearanceObjectEx specifically. GetAppearanceOptions accepts a plain
        /// AppearanceObject, such as a header appearance.
        /// </summary>
        internal static object GetAppearanceExOptions(object appearance) {
            return ((DevExpress.Utils.AppearanceObjectEx)(appearance)).Options;
        }

        internal static void SetUseTextOptions(object options, bool value) {
            ((DevExpress.Utils.AppearanceOptions)(options)).UseTextOptions = value;
        }

        internal static object GetTextOptions(object appearance) {
            return ((DevExpress.Utils.AppearanceObject)(appearance)).TextOptions;
        }

        internal static void SetHAlignment(object textOptions, DevExpress.Utils.HorzAlignment alignment) {
            ((DevExpress.Utils.TextOptions)(textOptions)).HAlignment = ((DevExpress.Utils.HorzAlignment)(alignment));
        }

        internal static object GetAppearanceHeader(object column) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(column)).AppearanceHeader;
        }

        internal static object GetAppearanceOptions(object appearance) {
            return ((DevExpress.Utils.AppearanceObject)(appearance)).Options;
        }

        internal static void SetColumnCaption(object column, object caption) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(column)).Caption = ((string)(caption));
        }

        /// <summary>
        /// For bound data, the FieldName must match a column name in the data source, for example a
        /// DataTable from ExecuteForTable.
        /// </summary>
        internal static void SetColumnFieldName(object column, object fieldName) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(column)).FieldName = ((string)(fieldName));
        }

        internal static void SetColumnName(object column, object name) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(column)).Name = ((string)(name));
        }

        internal static void SetColumnVisible(object column, bool value) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(column)).Visible = value;
        }

        /// <summary>
        /// A VisibleIndex of -1 hides the column in the grid.
        /// </summary>
        internal static void SetColumnVisibleIndex(object column, int index) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(column)).VisibleIndex = index;
        }

        internal static void SetColumnWidth(object column, int width) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(column)).Width = width;
        }

        /// <summary>
        /// Summary helpers act on the column's own SummaryItem. For example, type Sum with
        /// DisplayFormat "Total={0}" over values 5 and 7.5 shows "Total=12.5".
        /// </summary>
        internal static object GetSummaryItem(object column) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(column)).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object summary, object format) {
            ((DevExpress.XtraGrid.GridSummaryItem)(summary)).DisplayFormat = ((string)(format));
        }

        internal static void SetSummaryFieldName(object summary, object fieldName) {
            ((DevExpress.XtraGrid.GridSummaryItem)(summary)).FieldName = ((string)(fieldName));
        }

        internal static void SetSummaryType(object summary, DevExpress.Data.SummaryItemType type) {
            ((DevExpress.XtraGrid.GridSummaryItem)(summary)).SummaryType = ((DevExpress.Data.SummaryItemType)(type));
        }

        /// <summary>
        /// With FormatType Numeric and FormatString "N2", a value of 1234.5 displays as 1,234.50
        /// under an en-US culture. The format string is applied only when FormatType is not None.
        /// </summary>
        internal static object GetColumnDisplayFormat(object column) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(column)).DisplayFormat;
        }

        internal static void SetFormatString(object formatInfo, object format) {
            ((DevExpress.Utils.FormatInfo)(formatInfo)).FormatString = ((string)(format));
        }

        internal static void SetFormatType(object formatInfo, DevExpress.Utils.FormatType type) {
            ((DevExpress.Utils.FormatInfo)(formatInfo)).FormatType = ((DevExpress.Utils.FormatType)(type));
        }

        /// <summary>
        /// font must be a System.Drawing.Font; the appearance keeps a reference to the same object.
        /// </summary>
        internal static void SetAppearanceFont(object appearance, object font) {
            ((DevExpress.Utils.AppearanceObject)(appearance)).Font = ((System.Drawing.Font)(font));
        }
    }
}

/*
 * Gathers one-line internal static helpers that the rest of dlgCashierList calls instead of
 * touching controls, grid views, data rows and application services directly. Each helper passes
 * its arguments unchanged to a single property, event or method and returns that member's result.
 * None adds checks, conversions or state of its own, so every failure comes from the wrapped
 * member or from a null receiver. The groups follow the dialog's flow: main-window access, date
 * and condition editors, grid and column setup, unbound columns and cell painting, loading data
 * into the grid, and print and export. The last groups cover detail dialogs, permissions, and
 * deleting selected cashier records between BeginTrans and CommitTrans.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Utility;
using ZalneNex.Interface;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using eldaVex.Data;

namespace eldaVex.SysManage {
    public partial class dlgCashierList : XtraForm, IRefresh, IPrint, IExport
    {
        #region 主窗体
        /// <summary>
        /// Returns the singleton main window. The other main-window helpers take that instance as a
        /// parameter, so callers fetch it here first and pass it on.
        /// </summary>
        internal static dlg_trans_main MainForm()
        {
            return dlg_trans_main.Instance;
        }

        /// <summary>
        /// A null main throws NullReferenceException here, before the form is handed to
        /// ShowMdiChild.
        /// </summary>
        internal static void ShowMdiChild(dlg_trans_main main, Form form)
        {
            main.ShowMdiChild(form);
        }

        internal static bool CanUseMain(dlg_trans_main main)
        {
            return main.CanUse();
        }

        internal static void RefreshAllForms(dlg_trans_main main)
        {
            main.RefreshAllForm();
        }
        #endregion

        #region 日期与条件
        /// <summary>
        /// The result comes back typed as object, so callers that need a concrete type must cast
        /// it. The handler is forwarded together with both date editors and the combo.
        /// </summary>
        internal static object SetDateCombo(DateEdit dateFrom, DateEdit dateTo, ComboBoxEdit combo, EventHandler handler)
        {
            return DevDateEdit.SetDateCombo(dateFrom, dateTo, combo, handler);
        }

        /// <summary>
        /// FireEvent keeps the assigned value until it is set again, so a caller that clears it
        /// must restore it itself.
        /// </summary>
        internal static void SetFireEvent(DevDateEdit dateEdit, bool fire)
        {
            dateEdit.FireEvent = fire;
        }

        internal static object FormatBetweenDateTime(DateEdit dateFrom, DateEdit dateTo)
        {
            return DevDateEdit.FormatBetweenDateTime(dateFrom, dateTo);
        }

        /// <summary>
        /// DateTime equality compares Ticks only and ignores Kind. A local value and a UTC value
        /// with the same ticks count as equal, while values one tick apart do not.
        /// </summary>
        internal static bool DateEquals(DateTime first, DateTime second)
        {
            return first == second;
        }

        internal static void InitOperatorCombo(ComboBoxEdit combo)
        {
            ThisPublic.InitOperatorComboInfo(combo);
        }

        internal static void DoubleClickClear(BaseEdit[] edits)
        {
            DevBaseEdit.DobleClickClear(edits);
        }

        /// <summary>
        /// The result is -1 when the editor's value matches none of its items.
        /// </summary>
        internal static int ComboSelectedIndex(ComboBoxEdit combo)
        {
            return combo.SelectedIndex;
        }

        internal static void SetComboSelectedIndex(ComboBoxEdit combo, int index)
        {
            combo.SelectedIndex = index;
        }

        internal static RepositoryItemComboBox ComboProperties(ComboBoxEdit combo)
        {
            return combo.Properties;
        }

        internal static ComboBoxItemCollection ComboItems(RepositoryItemComboBox properties)
        {
            return properties.Items;
        }

        /// <summary>
        /// Takes the CollectionBase base type so it also accepts the item collection returned by
        /// ComboItems. An empty collection gives 0.
        /// </summary>
        internal static int CollectionCount(CollectionBase collection)
        {
            return collection.Count;
        }

        /// <summary>
        /// Assigning EditValue replaces whatever the user typed and raises the editor's
        /// value-changed event.
        /// </summary>
        internal static void SetEditValue(BaseEdit edit, object value)
        {
            edit.EditValue = value;
        }

        internal static string StrcatWhere(string where)
        {
            return DbFunc.StrcatWhere(where);
        }
        #endregion

        #region 表格初始化
        /// <summary>
        /// The three booleans reach DevFunc.InitGrid in the same order, so swapping arguments at a
        /// call site silently changes what each one means.
        /// </summary>
        internal static void InitGrid(GridView view, bool first, bool second, bool third, GridColumn[] columns)
        {
            DevFunc.InitGrid(view, first, second, third, columns);
        }

        /// <summary>
        /// Each call adds one more subscription with +=. Subscribing the same handler twice makes
        /// it run twice for every cell drawn.
        /// </summary>
        internal static void AddCustomDrawCell(GridView view, RowCellCustomDrawEventHandler handler)
        {
            view.CustomDrawCell += handler;
        }

        internal static void AddDoubleClick(BaseView view, EventHandler handler)
        {
            view.DoubleClick += handler;
        }

        /// <summary>
        /// Same += rule as above. The grid raises this event only for columns whose UnboundType is
        /// set through SetUnboundType.
        /// </summary>
        internal static void AddCustomUnboundColumnData(ColumnView view, CustomColumnDataEventHandler handler)
        {
            view.CustomUnboundColumnData += handler;
        }

        internal static DevColumnConfig ColumnConfig()
        {
            return DevColumnConfig.Instance;
        }

        /// <summary>
        /// Calls through the shared instance obtained from ColumnConfig, forwarding the view, menu,
        /// name and both flags as given.
        /// </summary>
        internal static void InitGridColumnConfig(DevColumnConfig config, BaseView view, ContextMenuStrip menu, string name, bool first, bool second)
        {
            config.InitGridColumnConfig(view, menu, name, first, second);
        }

        internal static string ControlName(Control control)
        {
            return control.Name;
        }

        internal static HelpManager HelpManagerInstance()
        {
            return HelpManager.Instance;
        }

        internal static void AddHelp(HelpManager manager, object target, HelpType htType)
        {
            manager.Add(target, htType);
        }

        internal static void SetTipInfo(BaseControl control)
        {
            TipManager.SetTipInfo(control);
        }
        #endregion

        #region 列设置
        /// <summary>
        /// A non-bound UnboundType makes the grid ask the CustomUnboundColumnData handler for the
        /// column's values.
        /// </summary>
        internal static void SetUnboundType(GridColumn column, UnboundColumnType type)
        {
            column.UnboundType = type;
        }

        internal static void SetCaption(GridColumn column, string caption)
        {
            column.Caption = caption;
        }

        internal static void SetToolTip(GridColumn column, string toolTip)
        {
            column.ToolTip = toolTip;
        }

        internal static void SetWidth(GridColumn column, int width)
        {
            column.Width = width;
        }

        internal static void SetMaxWidth(GridColumn column, int width)
        {
            column.MaxWidth = width;
        }

        internal static void SetMinWidth(GridColumn column, int width)
        {
            column.MinWidth = width;
        }

        internal static OptionsColumnFilter ColumnOptionsFilter(GridColumn column)
        {
            return column.OptionsFilter;
        }

        internal static void SetAllowFilter(OptionsColumnFilter options, bool allow)
        {
            options.AllowFilter = allow;
        }

        /// <summary>
        /// Header and cell appearances are separate objects, so alignment set through one does not
        /// affect the other.
        /// </summary>
        internal static AppearanceObject HeaderAppearance(GridColumn column)
        {
            return column.AppearanceHeader;
        }

        internal static AppearanceObject CellAppearance(GridColumn column)
        {
            return column.AppearanceCell;
        }

        internal static TextOptions AppearanceTextOptions(AppearanceObject appearance)
        {
            return appearance.TextOptions;
        }

        internal static void SetHAlignment(TextOptions options, HorzAlignment alignment)
        {
            options.HAlignment = alignment;
        }

        /// <summary>
        /// NullText is what the editor shows when the cell value is null or DBNull.
        /// </summary>
        internal static void SetNullText(RepositoryItem item, string text)
        {
            item.NullText = text;
        }

        internal static void SetShowMenu(RepositoryItemPictureEdit item, bool show)
        {
            item.ShowMenu = show;
        }

        internal static void SetColumnEdit(GridColumn column, RepositoryItem item)
        {
            column.ColumnEdit = item;
        }

        internal static string ColumnName(GridColumn column)
        {
            return column.Name;
        }
        #endregion

        #region 非绑定列与绘制
        internal static int UnboundRowHandle(CustomColumnDataEventArgs e)
        {
            return e.RowHandle;
        }

        internal static GridColumn UnboundColumn(CustomColumnDataEventArgs e)
        {
            return e.Column;
        }

        /// <summary>
        /// True when the grid asks for a value to display, and false when it hands back an edited
        /// value. Callers should set e.Value only when this is true.
        /// </summary>
        internal static bool UnboundIsGetData(CustomColumnDataEventArgs e)
        {
            return e.IsGetData;
        }

        internal static void SetUnboundValue(CustomColumnDataEventArgs e, object value)
        {
            e.Value = value;
        }

        /// <summary>
        /// The picture is typed as object, which SetUnboundValue accepts directly.
        /// </summary>
        internal static object RowPicture()
        {
            return eldaVex.Properties.Resources.GetPicture();
        }

        /// <summary>
        /// String == is ordinal and case-sensitive, and two nulls compare equal. For example, "ABC"
        /// and "abc" differ.
        /// </summary>
        internal static bool StringEquals(string first, string second)
        {
            return first == second;
        }

        internal static object GetRowCellValue(ColumnView view, int rowHandle, string fieldName)
        {
            return view.GetRowCellValue(rowHandle, fieldName);
        }

        internal static int DrawRowHandle(RowCellCustomDrawEventArgs e)
        {
            return e.RowHandle;
        }

        internal static AppearanceObject DrawAppearance(CustomDrawEventArgs e)
        {
            return e.Appearance;
        }

        /// <summary>
        /// Alpha is fixed at 255, and any component outside 0 to 255 throws ArgumentException. For
        /// example, (255, 300, 0) throws, while (255, 255, 0) gives opaque yellow.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// When the appearance comes from DrawAppearance, the color affects only the cell in that
        /// paint pass.
        /// </summary>
        internal static void SetBackColor(AppearanceObject appearance, Color color)
        {
            appearance.BackColor = color;
        }
        #endregion

        #region 刷新数据
        /// <summary>
        /// Begin and End must be paired. EndGridRefresh takes no view, so it can only finish the
        /// refresh begun by the last BeginGridRefresh.
        /// </summary>
        internal static void BeginGridRefresh(GridView view)
        {
            DevGrid.BeginRefresh(view);
        }

        internal static void EndGridRefresh()
        {
            DevGrid.EndRefresh();
        }

        /// <summary>
        /// string.Format throws FormatException when a placeholder index is past the end of args.
        /// For example, "{0}-{1}" with a one-element array throws.
        /// </summary>
        internal static string FormatArgs(string format, object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// FormatOne("ID = {0}", 12) returns "ID = 12", and a null arg formats as an empty string.
        /// </summary>
        internal static string FormatOne(string format, object arg)
        {
            return string.Format(format, arg);
        }

        /// <summary>
        /// string.Concat treats null as empty, so ConcatTwo(null, "x") returns "x".
        /// </summary>
        internal static string ConcatTwo(string first, string second)
        {
            return string.Concat(first, second);
        }

        internal static string ConcatThree(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// RemoveText("1,2,3,", 5, 1) drops the trailing comma and returns "1,2,3". If startIndex
        /// plus count exceeds the length, ArgumentOutOfRangeException is thrown, and this includes
        /// any removal from an empty string.
        /// </summary>
        internal static string RemoveText(string text, int startIndex, int count)
        {
            return text.Remove(startIndex, count);
        }

        internal static DataMgrSql SqlInstance()
        {
            return DataMgrSql.Instance;
        }

        /// <summary>
        /// The SQL text runs exactly as built by the caller, with no parameters, on the connection
        /// passed in.
        /// </summary>
        internal static DataTable ExecuteForTable(SqlConn conn, string sql)
        {
            return conn.ExecuteForTable(sql);
        }

        internal static void SetDataSource(GridControl grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static DataRowCollection TableRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// The enumerator starts before the first row, so EnumeratorMoveNext must return true
        /// before EnumeratorCurrent is read.
        /// </summary>
        internal static IEnumerator CollectionEnumerator(InternalDataCollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        /// <summary>
        /// Current is typed object, so each row must be cast to DataRow before it is passed to
        /// GetRowField or SetRowField.
        /// </summary>
        internal static object EnumeratorCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static bool EnumeratorMoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        internal static void DisposeObject(IDisposable disposable)
        {
            disposable.Dispose();
        }

        /// <summary>
        /// An unknown column name throws ArgumentException, and an empty field comes back as
        /// DBNull.Value rather than null.
        /// </summary>
        internal static object GetRowField(DataRow row, string columnName)
        {
            return row[columnName];
        }

        internal static void SetRowField(DataRow row, string columnName, object value)
        {
            row[columnName] = value;
        }

        internal static void ClearColumnsFilter(ColumnView view)
        {
            view.ClearColumnsFilter();
        }

        /// <summary>
        /// Forwards the view, the edit, its text and the field list together to
        /// DevGrid.SetFilterInfo.
        /// </summary>
        internal static void SetFilterInfo(GridView view, TextEdit edit, string text, string[] fields)
        {
            DevGrid.SetFilterInfo(view, edit, text, fields);
        }

        internal static void SetControlText(Control control, string text)
        {
            control.Text = text;
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }
        #endregion

        #region 打印导出复制
        internal static void PrintGrid(GridControl grid, string title)
        {
            ThisPublic.Print(grid, title);
        }

        internal static void ExportGrid(GridControl grid, string title)
        {
            ThisPublic.Export(grid, title);
        }

        internal static void AddItemClick(ToolStripItem item, EventHandler handler)
        {
            item.Click += handler;
        }

        internal static void CopyGridRows(GridView view)
        {
            ThisPublic.Copy(view);
        }

        /// <summary>
        /// Only the record id is passed on, and PrinterHandler decides what gets printed for it.
        /// </summary>
        internal static void PrintPos(int nID)
        {
            eldaVex.POS.Print.PrinterHandler.DoPrintPOS(nID);
        }
        #endregion

        #region 权限与详单
        internal static bool HasPower(PowerType ptType)
        {
            return DataUser.HasPower(ptType);
        }

        internal static bool HasPowerWithMsg(PowerType ptType)
        {
            return DataUser.HasPowerWithMsg(ptType);
        }

        internal static bool ShowCashierOut(int nEditID)
        {
            return dlgCashierOut.Show(nEditID);
        }

        internal static bool ShowCashierIn(int nEditID)
        {
            return dlgCashierIn.Show(nEditID);
        }

        internal static bool ShowSale(int nEditID)
        {
            return eldaVex.Register.dlgSale.Show(nEditID);
        }

        /// <summary>
        /// This overload takes a table and a customer id, where the other takes a single record id.
        /// </summary>
        internal static bool ShowSale(DataTable table, int nCustomerID)
        {
            return eldaVex.Register.dlgSale.Show(table, nCustomerID);
        }

        internal static object ShowRefundList(int nID)
        {
            return eldaVex.Register.dlgRefundList.Show(nID);
        }

        /// <summary>
        /// Returns null when the focused row is not backed by a DataRow, for example when nothing
        /// is focused.
        /// </summary>
        internal static DataRow FocusedDataRow(ColumnView view)
        {
            return view.GetFocusedDataRow();
        }

        internal static int FocusedRowHandle(ColumnView view)
        {
            return view.FocusedRowHandle;
        }

        /// <summary>
        /// Returns the row's underlying object typed as object. When rows are XPO objects, the
        /// result can be cast and read by property name with GetMemberValue.
        /// </summary>
        internal static object GetViewRow(BaseView view, int rowHandle)
        {
            return view.GetRow(rowHandle);
        }

        internal static object GetFocusedRowCellValue(ColumnView view, string fieldName)
        {
            return view.GetFocusedRowCellValue(fieldName);
        }

        internal static object GetMemberValue(XPBaseObject obj, string propertyName)
        {
            return obj.GetMemberValue(propertyName);
        }

        internal static void MsgError(string message)
        {
            PublicFunc.MsgError(message);
        }

        internal static bool MsgQuestion(string message)
        {
            return PublicFunc.MsgQuestion(message);
        }

        internal static void SaveLog(LogType logType, string content)
        {
            DataCRUD.SaveLog(logType, content);
        }
        #endregion

        #region 作废
        /// <summary>
        /// Counts the handles that GetSelectedRows returns.
        /// </summary>
        internal static int SelectedRowsCount(ColumnView view)
        {
            return view.SelectedRowsCount;
        }

        /// <summary>
        /// The values are view row handles, not data source indexes, so each row must be read
        /// through GetViewRow or GetRowCellValue.
        /// </summary>
        internal static int[] GetSelectedRows(ColumnView view)
        {
            return view.GetSelectedRows();
        }

        /// <summary>
        /// Opens the transaction on the connection passed in, and CommitTrans must be called on the
        /// same connection to finish it.
        /// </summary>
        internal static void BeginTrans(SqlConn conn)
        {
            conn.BeginTrans();
        }

        /// <summary>
        /// All ids go in one string, so a caller with several selected rows must join them before
        /// this single call. The bool is DataCRUD.DeleteCashier's result, unchanged.
        /// </summary>
        internal static bool DeleteCashierRecords(string ids)
        {
            return DataCRUD.DeleteCashier(ids);
        }

        internal static void CommitTrans(SqlConn conn)
        {
            conn.Commit();
        }
        #endregion
    }
}

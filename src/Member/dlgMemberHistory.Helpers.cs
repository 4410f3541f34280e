/*
 * Static forwarding helpers for the member history form: each one takes its inputs as plain
 * objects, casts them to concrete WinForms, DevExpress, ADO.NET or application types, and performs
 * one call, property read, property write or event subscription. All state stays in the objects
 * passed in or in singletons reached through Instance properties (the transaction main window,
 * column config, help manager, SQL connection manager), so callers must pass objects of the
 * expected runtime type or the cast throws InvalidCastException. Every helper is marked
 * NoInlining, so each call runs as its own frame. Paired helpers such as begin and end of a grid
 * refresh, layout suspension, and transaction begin, commit and rollback need their calls in that
 * order.
 */
using System;
using System.Runtime.CompilerServices;
using eldaVex.POS.Print;

namespace eldaVex.Member
{
    public partial class dlgMemberHistory : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Returns the transaction main window singleton as an object; the other helpers that take
        /// a "main" argument cast it back to dlg_trans_main, so this value is the one they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTransMainInstance()
        {
            return dlg_trans_main.Instance;
        }

        /// <summary>
        /// Casts main to dlg_trans_main and child to Form before calling ShowMdiChild; passing
        /// anything else throws InvalidCastException at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowTransMainChild(object main, object child)
        {
            ((dlg_trans_main)main).ShowMdiChild((System.Windows.Forms.Form)child);
        }

        /// <summary>
        /// Returns a constant true. Because NoInlining keeps it a real call, the value stays hidden
        /// behind the call instead of showing up as a literal where it is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        /// <summary>
        /// Constant false, the counterpart of AlwaysTrue, and equally a real call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// columns must be an actual GridColumn[] array; a List or an object[] holding columns
        /// fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGridColumns(object view, object columns)
        {
            ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)view, (DevExpress.XtraGrid.Columns.GridColumn[])columns);
        }

        /// <summary>
        /// The returned object is a GridOptionsView, the type SetShowAutoFilterRow casts to, so the
        /// two helpers chain: read the options here, then change them there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsView(object view)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsView;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowAutoFilterRow(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowAutoFilterRow = value;
        }

        /// <summary>
        /// Subscribing adds to the event's delegate list, so calling this twice with the same
        /// handler runs that handler twice per drawn cell. A null handler casts without error and
        /// adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCustomDrawCell(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)view).CustomDrawCell += (DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitMemberTypeInfo(object comboBox)
        {
            eldaVex.Data.ThisPublic.InitMemberTypeInfo((DevExpress.XtraEditors.ComboBoxEdit)comboBox);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(object columns, object column)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)columns).Remove((DevExpress.XtraGrid.Columns.GridColumn)column);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnConfig()
        {
            return ZalneNex.Dev.DevColumnConfig.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlName(object control)
        {
            return ((System.Windows.Forms.Control)control).Name;
        }

        /// <summary>
        /// One of the few helpers with a typed parameter; it goes straight to DataUser.HasPower
        /// without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasPower(eldaVex.Data.PowerType ptType)
        {
            return eldaVex.Data.DataUser.HasPower(ptType);
        }

        /// <summary>
        /// Unboxes the two flags directly and casts name to string, so name may be null but must
        /// not be any other type. The view is cast only to BaseView, so any DevExpress view is
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGridColumnConfig(object config, object view, object menu, object name, bool first, bool second)
        {
            ((ZalneNex.Dev.DevColumnConfig)config).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView)view, (System.Windows.Forms.ContextMenuStrip)menu, (string)name, first, second);
        }

        /// <summary>
        /// Reads RowHandle from the custom draw arguments; it is meant to be used with GetDataRow
        /// on the same view, so a cell's draw handler can reach its underlying DataRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCustomDrawRowHandle(object args)
        {
            return ((DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs)args).RowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRow(object view, int rowHandle)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetDataRow(rowHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelp(object manager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).Add(control, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelpClick(object manager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).AddClick(control, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTipInfo(object control)
        {
            ZalneNex.Dev.Help.TipManager.SetTipInfo((DevExpress.XtraEditors.BaseControl)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginGridRefresh(object view)
        {
            ZalneNex.Dev.DevGrid.BeginRefresh((DevExpress.XtraGrid.Views.Grid.GridView)view);
        }

        /// <summary>
        /// args must be an array assignable to object[]; because arrays are covariant, a string[]
        /// also passes. Example: format "{0}-{1}" with args {1, 2} gives "1-2". Fewer elements than
        /// placeholders throws FormatException, and a null format throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatArgs(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        /// <summary>
        /// Forwards the condition string to DbFunc.StrcatWhere and returns its result as an object,
        /// so callers must cast it back to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StrcatWhere(object condition)
        {
            return ZalneNex.Db.DbFunc.StrcatWhere((string)condition);
        }

        /// <summary>
        /// Single-argument form of string.Format. Example: "{0}%" with 5 gives "5%".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatOne(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        /// <summary>
        /// string.Concat treats a null part as empty, so Concat2(null, "x") gives "x" instead of
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        /// <summary>
        /// string != compares by value, not by reference, and two nulls count as equal, giving
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object first, object second)
        {
            return (string)first != (string)second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatBetweenDates(object beginDate, object endDate)
        {
            return ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime((DevExpress.XtraEditors.DateEdit)beginDate, (DevExpress.XtraEditors.DateEdit)endDate);
        }

        /// <summary>
        /// A null text throws NullReferenceException when Trim is called; the cast itself accepts
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataMgrSql()
        {
            return eldaVex.Data.DataMgrSql.Instance;
        }

        /// <summary>
        /// conn is normally the object returned by GetDataMgrSql. The SQL text goes to
        /// ExecuteForTable unchanged, so any values in it must already be formatted into the
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ExecuteForTable(object conn, object sql)
        {
            return ((ZalneNex.Db.SqlConn)conn).ExecuteForTable((string)sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Takes no view argument, so nothing here links it to a particular BeginGridRefresh call;
        /// callers should make it follow the matching begin call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndGridRefresh()
        {
            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditValue(object editor)
        {
            return ((DevExpress.XtraEditors.BaseEdit)editor).EditValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when startIndex + count exceeds the string length.
        /// Example: "a,b," with startIndex 3 and count 1 gives "a,b", which is the common way to
        /// cut a trailing separator using GetStringLength minus one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveFromString(object text, int startIndex, int count)
        {
            return ((string)text).Remove(startIndex, count);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridDataSource(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
        }

        /// <summary>
        /// table must be a DataTable; the returned DataView is what SetRowFilter expects, so a
        /// grid's data source can be filtered in place by getting the source, its default view,
        /// then setting the filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object table)
        {
            return ((System.Data.DataTable)table).DefaultView;
        }

        /// <summary>
        /// RowFilter uses DataColumn expression syntax; a malformed or unknown-column expression
        /// throws when assigned, and an empty string clears the filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object view, object filter)
        {
            ((System.Data.DataView)view).RowFilter = (string)filter;
        }

        /// <summary>
        /// MethodBase.GetCurrentMethod reports the method it is executing in, and NoInlining keeps
        /// that method a separate frame, so the result describes this helper itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentMethod()
        {
            return System.Reflection.MethodBase.GetCurrentMethod();
        }

        /// <summary>
        /// args must be a real string[]; an object[] holding strings fails the cast. The exception
        /// and method are cast to Exception and MethodBase, and the call's result is passed back as
        /// an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ShowLog(object exception, object method, object args)
        {
            return ZalneNex.PublicFunc.ShowLog((System.Exception)exception, (System.Reflection.MethodBase)method, (string[])args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitDateTime(object dateEdit, DateTime value)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit)dateEdit, value);
        }

        /// <summary>
        /// Same delegate rules as AddCustomDrawCell: repeated calls add repeated subscriptions, and
        /// handler must be an EventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditValueChanged(object editor, object handler)
        {
            ((DevExpress.XtraEditors.BaseEdit)editor).EditValueChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxProperties(object comboBox)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).Properties;
        }

        /// <summary>
        /// Casts to RepositoryItemButtonEdit, the base of RepositoryItemComboBox, so it accepts the
        /// object returned by GetComboBoxProperties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextEditStyle(object properties, DevExpress.XtraEditors.Controls.TextEditStyles style)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)properties).TextEditStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItems(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)properties).Items;
        }

        /// <summary>
        /// Returns the int reported by the collection's Add, passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboBoxItem(object items, object item)
        {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).Add(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object comboBox, int index)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedIndex = index;
        }

        /// <summary>
        /// DateTime == compares ticks only and ignores Kind, so a local and a UTC value with the
        /// same ticks count as equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateTimeEquals(DateTime first, DateTime second)
        {
            return first == second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object editor, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)editor).EditValue = value;
        }

        /// <summary>
        /// Parsing uses the current culture; text that does not parse throws FormatException and a
        /// null text throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }

        /// <summary>
        /// An empty oldValue throws ArgumentException; a null newValue removes every occurrence of
        /// oldValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedItem(object comboBox, object item)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedItem = item;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object checkEdit, bool value)
        {
            ((DevExpress.XtraEditors.CheckEdit)checkEdit).Checked = value;
        }

        /// <summary>
        /// Calls the main window's 收银台 method with no arguments; main must be the dlg_trans_main
        /// object from GetTransMainInstance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowCashier(object main)
        {
            ((dlg_trans_main)main).收银台();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedRowsCount(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).SelectedRowsCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MsgError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TransMainCanUse(object main)
        {
            return ((dlg_trans_main)main).CanUse();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MsgQuestion(object message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
        }

        /// <summary>
        /// The returned object is an array of row handles; each can be passed to GetDataRow to
        /// reach its DataRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetSelectedRows();
        }

        /// <summary>
        /// Looks a column up by name; an unknown name throws ArgumentException, and a database null
        /// comes back as DBNull.Value, not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            return ((System.Data.DataRow)row)[(string)columnName];
        }

        /// <summary>
        /// As with Concat2, null parts are treated as empty strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Starts a transaction on the given SqlConn; it is ended by Commit or Rollback on the same
        /// connection object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTrans(object conn)
        {
            ((ZalneNex.Db.SqlConn)conn).BeginTrans();
        }

        /// <summary>
        /// Takes only the id and no connection, so nothing here ties the delete to the connection
        /// passed to BeginTrans. The boolean result comes straight from DataCRUD.DeletePosInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeletePosInfo(object id)
        {
            return eldaVex.Data.DataCRUD.DeletePosInfo((string)id);
        }

        /// <summary>
        /// Ends the transaction begun by BeginTrans on this same conn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Commit(object conn)
        {
            ((ZalneNex.Db.SqlConn)conn).Commit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAllForms(object main)
        {
            ((dlg_trans_main)main).RefreshAllForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusedRowHandle(object view, int rowHandle)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle = rowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MsgSuccess(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }

        /// <summary>
        /// Undoes the work of the open transaction on conn; it is the path taken when the work
        /// between BeginTrans and Commit is not to be kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Rollback(object conn)
        {
            ((ZalneNex.Db.SqlConn)conn).Rollback();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintGrid(object grid, object title)
        {
            eldaVex.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)grid, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGrid(object grid, object title)
        {
            eldaVex.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)grid, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripClick(object item, object handler)
        {
            ((System.Windows.Forms.ToolStripItem)item).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyGrid(object view)
        {
            eldaVex.Data.ThisPublic.Copy((DevExpress.XtraGrid.Views.Grid.GridView)view);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFocusedDataRow(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetFocusedDataRow();
        }

        /// <summary>
        /// The only helper taking an int ID for printing; it goes straight to
        /// PrinterHandler.DoPrintPOS.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DoPrintPOS(int nID)
        {
            PrinterHandler.DoPrintPOS(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformToolStripClick(object item)
        {
            ((System.Windows.Forms.ToolStripItem)item).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetChecked(object checkEdit)
        {
            return ((DevExpress.XtraEditors.CheckEdit)checkEdit).Checked;
        }

        /// <summary>
        /// Works on any object implementing IDisposable; a null argument throws
        /// NullReferenceException at the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Reaches the protected Dispose(bool) overload, which is allowed because this static
        /// member belongs to dlgMemberHistory itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing)
        {
            ((dlgMemberHistory)form).Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control, so each suspend
        /// needs a matching resume.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// Each BeginInit must be matched by EndInit on the same component to finish
        /// initialization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object dateEdit)
        {
            return ((DevExpress.XtraEditors.DateEdit)dateEdit).Properties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVistaTimeProperties(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).VistaTimeProperties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditProperties(object textEdit)
        {
            return ((DevExpress.XtraEditors.TextEdit)textEdit).Properties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckEditProperties(object checkEdit)
        {
            return ((DevExpress.XtraEditors.CheckEdit)checkEdit).Properties;
        }

        /// <summary>
        /// The form counterpart of SuspendControlLayout, cast to XtraForm; it has the same need for
        /// a later ResumeLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((System.Windows.Forms.ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// range must be a real ToolStripItem[]; AddRange appends the items in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object items, object range)
        {
            ((System.Windows.Forms.ToolStripItemCollection)items).AddRange((System.Windows.Forms.ToolStripItem[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Control)control).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object item, object name)
        {
            ((System.Windows.Forms.ToolStripItem)item).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object item, System.Drawing.Size size)
        {
            ((System.Windows.Forms.ToolStripItem)item).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object item, object text)
        {
            ((System.Windows.Forms.ToolStripItem)item).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShortcutKeys(object menuItem, System.Windows.Forms.Keys keys)
        {
            ((System.Windows.Forms.ToolStripMenuItem)menuItem).ShortcutKeys = keys;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        /// <summary>
        /// Adding a control that already has another parent moves it into this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, System.Windows.Forms.DockStyle dock)
        {
            ((System.Windows.Forms.Control)control).Dock = dock;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, System.Drawing.Point location)
        {
            ((System.Windows.Forms.Control)control).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((System.Windows.Forms.Control)control).TabIndex = tabIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object textEdit, bool value)
        {
            ((DevExpress.XtraEditors.TextEdit)textEdit).EnterMoveNextControl = value;
        }

        /// <summary>
        /// Cast to RepositoryItemButtonEdit, so it also accepts combo box properties, whose type
        /// derives from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtons(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)properties).Buttons;
        }
    }
}

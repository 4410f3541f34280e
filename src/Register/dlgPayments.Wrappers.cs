/*
 * Thin static adapters for the payment dialog: each takes its arguments as object, casts them to
 * the concrete WinForms, DevExpress, ADO.NET or sales-layer type it needs, and forwards exactly
 * one call, property access or operator. The class holds no fields, so these methods share no
 * state. Callers keep controls, tables, rows, connections and event arguments as plain objects and
 * route every operation through here, so an argument of the wrong type fails with an
 * InvalidCastException at the cast, not at compile time. The transaction helpers only forward to
 * the connection, so the caller decides the order of begin, commit and rollback.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using ZalneNex.Dev;

using eldaVex.Data.Model;

namespace eldaVex.Register
{
    public partial class dlgPayments : DevExpress.XtraEditors.XtraForm
    {
        #region dialog and keyboard helpers

        internal static DialogResult ShowFormDialog(object form)
        {
            // ShowDialog blocks until the form closes and returns whatever DialogResult was set on
            // it, for example through SetFormDialogResult or a button's DialogResult.
            return ((Form)form).ShowDialog();
        }

        internal static object GetKeyboardInstance()
        {
            // Returns the static Instance of mTouchKeyboard; InitKeyboard expects that same object
            // as its first argument.
            return mTouchKeyboard.Instance;
        }

        /// <summary>
        /// The callback must be an EventHandler and the target a Control; any other delegate or
        /// object type fails at the cast before Init runs.
        /// </summary>
        internal static void InitKeyboard(object keyboard, object target, object callback)
        {
            ((mTouchKeyboard)keyboard).Init((Control)target, (EventHandler)callback);
        }

        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        internal static object GetTextEditProperties(object edit)
        {
            // The returned Properties object is the editor's RepositoryItem, which is what
            // SetRepositoryReadOnly expects.
            return ((TextEdit)edit).Properties;
        }

        internal static void SetRepositoryReadOnly(object item, bool readOnly)
        {
            ((RepositoryItem)item).ReadOnly = readOnly;
        }

        internal static object GetButtonEditProperties(object edit)
        {
            return ((ButtonEdit)edit).Properties;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static void AddButtonClickHandler(object edit, object handler)
        {
            ((ButtonEdit)edit).ButtonClick += (ButtonPressedEventHandler)handler;
        }

        /// <summary>
        /// EditValueChanging fires before the new value is committed, so a handler can read
        /// GetChangingNewValue and veto the change through SetCancel, because ChangingEventArgs
        /// derives from CancelEventArgs.
        /// </summary>
        internal static void AddEditValueChangingHandler(object edit, object handler)
        {
            ((BaseEdit)edit).EditValueChanging += (ChangingEventHandler)handler;
        }

        internal static void AddTextChangedHandler(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        internal static object GetChangingNewValue(object args)
        {
            return ((ChangingEventArgs)args).NewValue;
        }

        #endregion

        #region string and number helpers

        internal static bool StringNotEquals(object left, object right)
        {
            // Compares by string value, so a null and an empty string count as different:
            // StringNotEquals(null, "") returns true.
            return (string)left != (string)right;
        }

        internal static decimal FloorDecimal(decimal value)
        {
            // Math.Floor rounds toward negative infinity: 12.7 becomes 12, but -12.3 becomes -13.
            return Math.Floor(value);
        }

        internal static decimal SubtractDecimal(decimal left, decimal right)
        {
            // Decimal arithmetic throws OverflowException when the result is out of range instead
            // of wrapping; the same holds for AddDecimal and MultiplyDecimal.
            return left - right;
        }

        internal static int GetStringLength(object text)
        {
            // A null text throws NullReferenceException rather than returning zero.
            return ((string)text).Length;
        }

        internal static void SetCancel(object args, bool cancel)
        {
            ((System.ComponentModel.CancelEventArgs)args).Cancel = cancel;
        }

        internal static bool IsGreater(decimal left, decimal right)
        {
            return left > right;
        }

        internal static bool IsLess(decimal left, decimal right)
        {
            return left < right;
        }

        #endregion

        #region editor button helpers

        internal static object GetEditorButtons(object item)
        {
            return ((RepositoryItemButtonEdit)item).Buttons;
        }

        internal static object GetEditorButtonAt(object buttons, int index)
        {
            // The index is zero-based and matches the Index read by GetEditorButtonIndex; an index
            // past the last button throws ArgumentOutOfRangeException.
            return ((EditorButtonCollection)buttons)[index];
        }

        internal static void SetEditorButtonEnabled(object button, bool enabled)
        {
            ((EditorButton)button).Enabled = enabled;
        }

        #endregion

        #region data table helpers

        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            // Turns a typeof handle into the Type that AddTableColumn uses as the column's data
            // type.
            return Type.GetTypeFromHandle(handle);
        }

        internal static object AddTableColumn(object columns, object name, Type type)
        {
            // Adding a column whose name already exists in the table throws
            // DuplicateNameException.
            return ((DataColumnCollection)columns).Add((string)name, type);
        }

        internal static object NewTableRow(object table)
        {
            // The new row carries the table's schema but stays detached until AddTableRow puts it
            // into the Rows collection.
            return ((DataTable)table).NewRow();
        }

        /// <summary>
        /// The column is looked up by name, so an unknown name throws ArgumentException, and a
        /// value that cannot convert to the column's type is rejected.
        /// </summary>
        internal static void SetRowValue(object row, object column, object value)
        {
            ((DataRow)row)[(string)column] = value;
        }

        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        internal static void AddTableRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        #endregion

        #region button pressed helpers

        internal static object GetPressedButton(object args)
        {
            return ((ButtonPressedEventArgs)args).Button;
        }

        internal static int GetEditorButtonIndex(object button)
        {
            return ((EditorButton)button).Index;
        }

        internal static void WriteConsoleLine(object text)
        {
            Console.WriteLine((string)text);
        }

        internal static bool StringContains(object text, object value)
        {
            // Contains is ordinal and case-sensitive.
            return ((string)text).Contains((string)value);
        }

        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static int StringIndexOf(object text, char value)
        {
            // Returns -1 when the character does not occur.
            return ((string)text).IndexOf(value);
        }

        internal static object ConcatStrings(object left, object right)
        {
            // string.Concat treats null as empty, so ConcatStrings(null, "5") yields "5".
            return string.Concat((string)left, (string)right);
        }

        internal static bool IsNullOrEmptyString(object text)
        {
            // Checking text here before ParseDecimal avoids the exception decimal.Parse throws on
            // null or empty input.
            return string.IsNullOrEmpty((string)text);
        }

        internal static decimal ParseDecimal(object text)
        {
            // Parses with the current culture's number format; non-numeric text such as "abc"
            // throws FormatException and null throws ArgumentNullException.
            return decimal.Parse((string)text);
        }

        internal static void ShowErrorMessage(object message)
        {
            // Forwards the message to PublicFunc.MsgError.
            PublicFunc.MsgError((string)message);
        }

        internal static bool IsLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        #endregion

        #region row collection helpers

        internal static int GetCollectionCount(object collection)
        {
            // InternalDataCollectionBase is the common base of DataRowCollection and
            // DataColumnCollection, so this count works for rows and columns alike.
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static object GetRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        internal static object GetRowValue(object row, object column)
        {
            // A field holding no value comes back as DBNull.Value, not null, so callers must test
            // for that before casting.
            return ((DataRow)row)[(string)column];
        }

        internal static decimal AddDecimal(decimal left, decimal right)
        {
            return left + right;
        }

        internal static void RemoveTableRow(object rows, object row)
        {
            ((DataRowCollection)rows).Remove((DataRow)row);
        }

        internal static void ShowTextEditError(object edit, object message)
        {
            // Forwards the editor and message to DevFunc.TextEditMsgError.
            DevFunc.TextEditMsgError((TextEdit)edit, (string)message);
        }

        internal static object CloneTable(object table)
        {
            // Clone copies the schema, meaning columns and constraints, but none of the rows.
            return ((DataTable)table).Clone();
        }

        internal static object GetTableColumn(object columns, object name)
        {
            // The name indexer returns null when no column has that name.
            return ((DataColumnCollection)columns)[(string)name];
        }

        internal static object FormatOne(object format, object arg)
        {
            // The format string's {0} placeholder receives arg.
            return string.Format((string)format, arg);
        }

        /// <summary>
        /// Setting an Expression makes the column computed from other columns of the row (for
        /// example "Qty * Price"), so its values are derived rather than stored directly.
        /// </summary>
        internal static void SetColumnExpression(object column, object expression)
        {
            ((DataColumn)column).Expression = (string)expression;
        }

        internal static void SetPrimaryKey(object table, object keys)
        {
            ((DataTable)table).PrimaryKey = (DataColumn[])keys;
        }

        internal static object GetCollectionEnumerator(object collection)
        {
            // Standard enumerator protocol: call EnumeratorMoveNext, read GetEnumeratorCurrent
            // only while it returned true, then release the enumerator through DisposeObject if it
            // is disposable.
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        internal static object FindRow(object rows, object key)
        {
            // Find returns null when no row has the given key value.
            return ((DataRowCollection)rows).Find(key);
        }

        internal static bool EnumeratorMoveNext(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        #endregion

        #region sale helpers

        internal static object GetDataMgrSql()
        {
            // Returns the shared DataMgrSql instance.
            return eldaVex.Data.DataMgrSql.Instance;
        }

        internal static void BeginTransaction(object conn)
        {
            ((ZalneNex.Db.SqlConn)conn).BeginTrans();
        }

        internal static int SaveSaleInfo(object sale)
        {
            // Passes the sale to DataCRUD.SaveSaleInfo and returns its int result unchanged.
            return eldaVex.Data.DataCRUD.SaveSaleInfo((eldaVex.Data.Model.SaleInfo)sale);
        }

        internal static void CommitTransaction(object conn)
        {
            ((ZalneNex.Db.SqlConn)conn).Commit();
        }

        internal static void OpenDrawer()
        {
            // Delegates to CashDrawerHandler.OpenCashDrawer.
            eldaVex.POS.Print.CashDrawerHandler.OpenCashDrawer();
        }

        internal static object GetSysCfg()
        {
            return SysCfg.Instance;
        }

        internal static void PrintReceipt(object printer, int nID)
        {
            ((eldaVex.POS.Print.PrinterHandler)printer).PrintPOS(nID);
        }

        internal static void SetFormDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        internal static void RollbackTransaction(object conn)
        {
            ((ZalneNex.Db.SqlConn)conn).Rollback();
        }

        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        internal static decimal RoundAmount(decimal value)
        {
            // Delegates to DlMath.Round.
            return ZalneNex.Utility.DlMath.Round(value);
        }

        internal static decimal NegateDecimal(decimal value)
        {
            return -value;
        }

        internal static DateTime GetCustomerLatestDebtDate(int nID)
        {
            // Returns the date from DataCRUD.GetCustomerLatestDebtDate for the given customer id.
            return eldaVex.Data.DataCRUD.GetCustomerLatestDebtDate(nID);
        }

        internal static bool DateNotEquals(DateTime left, DateTime right)
        {
            // DateTime inequality compares ticks only and ignores Kind.
            return left != right;
        }

        internal static object AmountToString(decimal value)
        {
            // Delegates to DlMath.DigitToString and returns its result as object.
            return ZalneNex.Utility.DlMath.DigitToString(value);
        }

        internal static object FormatArray(object format, object args)
        {
            // args must be an object[]; its elements fill {0}, {1} and so on in order, and a
            // placeholder past the array's end throws FormatException.
            return string.Format((string)format, (object[])args);
        }

        internal static object FormatThree(object format, object arg0, object arg1, object arg2)
        {
            return string.Format((string)format, arg0, arg1, arg2);
        }

        internal static object FormatTwo(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        internal static int ExecuteNonQuery(object conn, object sql, object parameters)
        {
            // sql and parameters are cast to string and SqlParameter[] and handed to the
            // connection's ExecuteNonQuery, whose int result is returned.
            return ((ZalneNex.Db.SqlConn)conn).ExecuteNonQuery((string)sql, (System.Data.SqlClient.SqlParameter[])parameters);
        }

        #endregion

        #region layout helpers

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        internal static void SetControlHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        internal static object GetControlFont(object control)
        {
            return ((Control)control).Font;
        }

        internal static object GetFontName(object font)
        {
            // Font.Name is the font family name, with no size or style.
            return ((Font)font).Name;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static object GetChildControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddChildControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static object TrimString(object text)
        {
            // Trim removes white space from both ends only, leaving inner spaces.
            return ((string)text).Trim();
        }

        internal static void SetSelectedTabPage(object tabControl, object page)
        {
            ((DevExpress.XtraTab.XtraTabControl)tabControl).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)page;
        }

        #endregion

        #region dispose and designer helpers

        void DisposeBase(bool isDisposing)
        {
            // Calls XtraForm's Dispose(bool) directly, so any Dispose override in this partial
            // class is not invoked by this path.
            base.Dispose(isDisposing);
        }

        internal static void BeginInitOf(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        internal static object GetStyleAppearance(object control)
        {
            return ((BaseStyleControl)control).Appearance;
        }

        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (Font)font;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        internal static void SetUseFont(object options, bool useFont)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = useFont;
        }

        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((BaseButton)button).DialogResult = result;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetControlTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        internal static void SetEditValue(object edit, object value)
        {
            ((BaseEdit)edit).EditValue = value;
        }

        internal static object GetRepositoryAppearance(object item)
        {
            return ((RepositoryItem)item).Appearance;
        }

        internal static void SetUseTextOptions(object options, bool useTextOptions)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseTextOptions = useTextOptions;
        }

        internal static object GetTextOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).TextOptions;
        }

        internal static void SetHorzAlignment(object textOptions, DevExpress.Utils.HorzAlignment alignment)
        {
            ((DevExpress.Utils.TextOptions)textOptions).HAlignment = alignment;
        }

        internal static void SetAutoHeight(object item, bool autoHeight)
        {
            ((RepositoryItem)item).AutoHeight = autoHeight;
        }

        internal static object GetResourceObject(object resources, object name)
        {
            // ResourceManager.GetObject returns null when no resource has that name.
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        internal static void AddEditorButtons(object buttons, object range)
        {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])range);
        }

        internal static object GetLabelAppearance(object label)
        {
            // Returns the label's Appearance, the object SetAppearanceFont and
            // GetAppearanceOptions work on.
            return ((LabelControl)label).Appearance;
        }

        #endregion
    }
}

/*
 * Gives the sale dialog a set of static one-line helpers. Each one passes a single call, property
 * access or operator through to the .NET framework, the DevExpress editors and grid, the data
 * layer, the print and cash drawer handlers, or other dialogs. None of them keeps state or reads
 * form fields, so they can be called in any order. The calling code owns the controls, tables,
 * rows and enumerators it passes in. Results and exceptions come back from the wrapped call
 * unchanged.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.POS.Print;

namespace eldaVex.Register
{
    /// <summary>
    /// Summary description for dlgSale.
    /// </summary>
    public partial class dlgSale : DevExpress.XtraEditors.XtraForm
    {
        internal static DialogResult ShowFormDialog(Form form)
        {
            // Runs the form modally. The call returns only after the form closes, and it yields
            // whatever DialogResult the form set.
            return form.ShowDialog();
        }

        internal static void InitCategoryControl(CategoryControl control, DevExpress.XtraEditors.PanelControl categoryPanel, DevExpress.XtraEditors.PanelControl productPanel, DevExpress.XtraEditors.LabelControl label, EventHandler handler)
        {
            control.Init(categoryPanel, productPanel, label, handler);
        }

        internal static void AttachKeyDown(Control control, KeyEventHandler handler)
        {
            // Uses += so each call adds one more subscription. Attaching the same handler twice
            // makes it run twice for each key press.
            control.KeyDown += handler;
        }

        internal static void AttachButtonClick(DevExpress.XtraEditors.ButtonEdit edit, DevExpress.XtraEditors.Controls.ButtonPressedEventHandler handler)
        {
            // Subscriptions add up here as well, so calling this twice for one edit fires the
            // handler twice for each button press.
            edit.ButtonClick += handler;
        }

        internal static mTouchKeyboard GetKeyboard()
        {
            return mTouchKeyboard.Instance;
        }

        internal static void InitKeyboard(mTouchKeyboard keyboard, Control target, EventHandler handler)
        {
            keyboard.Init(target, handler);
        }

        internal static void InitTaxCombo(DevExpress.XtraEditors.ComboBoxEdit combo, int nInitID, bool bAll)
        {
            ThisPublic.InitComboTaxes(combo, nInitID, bAll);
        }

        internal static object LoadSaleInfo(int nID)
        {
            // The loaded record is returned typed as object, so callers cast it to the info type
            // they expect.
            return DataCRUD.GetSaleInfo(nID);
        }

        internal static void ShowError(string message)
        {
            ZalneNex.Dev.PublicFunc.MsgError(message);
        }

        internal static void SetGridDataSource(GridControl grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static object LoadCustomerInfo(int nID)
        {
            return DataCRUD.GetCustomerInfo(nID);
        }

        internal static void InitGridColumns(GridView view, GridColumn[] columns)
        {
            ZalneNex.Dev.DevFunc.InitGrid(view, columns);
        }

        internal static GridOptionsCustomization GetCustomization(GridView view)
        {
            return view.OptionsCustomization;
        }

        internal static void SetAllowSort(GridOptionsCustomization options, bool allow)
        {
            options.AllowSort = allow;
        }

        internal static void SetColumnAutoWidth(GridOptionsView options, bool autoWidth)
        {
            options.ColumnAutoWidth = autoWidth;
        }

        internal static DataColumnCollection GetColumns(DataTable table)
        {
            return table.Columns;
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            // Turns a type handle into the Type object that AddColumn takes as a column's data
            // type.
            return Type.GetTypeFromHandle(handle);
        }

        internal static DataColumn AddColumn(DataColumnCollection columns, string name, Type type)
        {
            // Adding a column name that the table already has throws DuplicateNameException.
            return columns.Add(name, type);
        }

        internal static object GetGridDataSource(GridControl grid)
        {
            return grid.DataSource;
        }

        internal static DataRowCollection GetRows(DataTable table)
        {
            return table.Rows;
        }

        internal static IEnumerator GetEnumerator(InternalDataCollectionBase collection)
        {
            // GetEnumerator, MoveToNext and GetCurrent together walk a row or column collection.
            // MoveNext must return true before Current is read. Reading Current before the first
            // MoveNext, or after MoveNext returns false, is not valid.
            return collection.GetEnumerator();
        }

        internal static object GetCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static object GetRowValue(DataRow row, string column)
        {
            // Throws ArgumentException when the table has no column with this name. A field
            // holding no value reads back as DBNull.Value, not null.
            return row[column];
        }

        internal static object LoadProductInfo(int nID)
        {
            return DataCRUD.GetProductInfo(nID);
        }

        internal static void SetRowValue(DataRow row, string column, object value)
        {
            // The value is converted to the column's DataType, and a value that cannot be
            // converted throws.
            row[column] = value;
        }

        internal static bool MoveToNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        internal static object GetButtonProduct(ButtonInfo info)
        {
            return info.ThisProductInfo;
        }

        internal static void WriteLog(string message)
        {
            Console.WriteLine(message);
        }

        internal static bool IsGreater(decimal left, decimal right)
        {
            return left > right;
        }

        internal static decimal Increment(decimal value)
        {
            // The decimal parameter is a copy, so ++ changes only the local value. The method
            // returns value + 1, so 4.5 gives 5.5, and the caller's variable is left as it was.
            return ++value;
        }

        internal static decimal Divide(decimal left, decimal right)
        {
            // Dividing by zero throws DivideByZeroException. For example, 10 / 4 gives 2.5 with no
            // integer truncation.
            return left / right;
        }

        internal static decimal RoundAmount(decimal value)
        {
            return ZalneNex.Utility.DlMath.Round(value);
        }

        internal static decimal Multiply(decimal left, decimal right)
        {
            // Decimal multiplication keeps scale, so 3 * 2.50 gives 7.50. A result outside the
            // decimal range throws OverflowException.
            return left * right;
        }

        internal static DataRow NewRow(DataTable table)
        {
            // The new row has the table's columns but is detached. It shows up in Rows, and in a
            // bound grid, only after AddRow adds it.
            return table.NewRow();
        }

        internal static void AddRow(DataRowCollection rows, DataRow row)
        {
            // Adding a row that already belongs to a table throws ArgumentException.
            rows.Add(row);
        }

        internal static int GetRowCount(BaseView view)
        {
            return view.RowCount;
        }

        internal static void SetFocusedRow(ColumnView view, int rowHandle)
        {
            view.FocusedRowHandle = rowHandle;
        }

        internal static decimal AddAmounts(decimal left, decimal right)
        {
            return left + right;
        }

        internal static bool AreEqual(decimal left, decimal right)
        {
            // Compares by value and ignores scale, so 1.0 and 1.00 are equal.
            return left == right;
        }

        internal static void RemoveRow(DataRowCollection rows, DataRow row)
        {
            // Takes the row out of the collection at once. This differs from DataRow.Delete, which
            // only marks the row as deleted.
            rows.Remove(row);
        }

        internal static string FormatText(string format, object arg)
        {
            // The format uses {0} as its placeholder, so "No {0}" with 12 gives "No 12". The
            // overload further down fills both {0} and {1}.
            return string.Format(format, arg);
        }

        internal static DataRow GetFocusedRow(ColumnView view)
        {
            // Returns null when no data row has focus, for example when the grid is empty.
            return view.GetFocusedDataRow();
        }

        internal static string TrimText(string text)
        {
            // Strips leading and trailing white space, so " 12 " becomes "12". A null text throws
            // NullReferenceException.
            return text.Trim();
        }

        internal static int GetLength(string text)
        {
            return text.Length;
        }

        internal static bool ContainsText(string text, string value)
        {
            // The match is ordinal and case-sensitive, so "ABC" does not contain "b".
            return text.Contains(value);
        }

        internal static string[] SplitText(string text, char[] separators)
        {
            // Consecutive separators produce empty entries. Splitting "a,,b" on ',' gives "a", ""
            // and "b", so callers that count parts see three.
            return text.Split(separators);
        }

        internal static bool IsLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        internal static bool TextEquals(string left, string right)
        {
            // String == compares characters ordinally, and two nulls compare equal.
            return left == right;
        }

        internal static string ConcatText(string left, string right)
        {
            // A null argument is treated as empty, so null and "x" concatenate to "x".
            return string.Concat(left, right);
        }

        internal static object LoadNonReferenceProduct()
        {
            return DataCRUD.GetNonReferenceProduct();
        }

        internal static object GetSelectedItem(DevExpress.XtraEditors.ComboBoxEdit combo)
        {
            return combo.SelectedItem;
        }

        internal static object GetItemTag(ZalneNex.ItemKeyValue<int, string> item)
        {
            return item.Tag;
        }

        internal static Image LoadImage(string fileName)
        {
            // Throws when the file is missing or is not a readable image. The file stays open
            // until the returned Image is disposed.
            return Image.FromFile(fileName);
        }

        internal static int GetImageWidth(Image image)
        {
            return image.Width;
        }

        internal static decimal ToDecimal(int value)
        {
            // Converts exactly, so sizes can be divided without integer truncation. As ints, 300 /
            // 400 gives 0; as decimals it gives 0.75.
            return (decimal)value;
        }

        internal static int GetControlWidth(Control control)
        {
            return control.Width;
        }

        internal static int GetImageHeight(Image image)
        {
            return image.Height;
        }

        internal static int GetControlHeight(Control control)
        {
            return control.Height;
        }

        internal static decimal MaxAmount(decimal left, decimal right)
        {
            return Math.Max(left, right);
        }

        internal static int ToInt(decimal value)
        {
            // The cast truncates toward zero, so 2.9 gives 2 and -2.9 gives -2. A value outside
            // the int range throws OverflowException.
            return (int)value;
        }

        internal static Image GetThumbnail(Image image, int width, int height, Image.GetThumbnailImageAbort callback, IntPtr callbackData)
        {
            // Scales to exactly width by height pixels without keeping the aspect ratio. Any
            // proportional size has to be worked out before this call.
            return image.GetThumbnailImage(width, height, callback, callbackData);
        }

        internal static void CategoryUp(CategoryControl control)
        {
            control.Up();
        }

        internal static void CategoryDown(CategoryControl control)
        {
            control.Down();
        }

        internal static void ProductUp(CategoryControl control)
        {
            control.ProductUp();
        }

        internal static void ProductDown(CategoryControl control)
        {
            control.ProductDown();
        }

        internal static void MoveToPreviousRow(ColumnView view)
        {
            view.MovePrev();
        }

        internal static void MoveToNextRow(ColumnView view)
        {
            view.MoveNext();
        }

        internal static int ShowProductFind(int nLocation)
        {
            return dlgProductFind.Show(nLocation);
        }

        internal static bool ShowEditItem(DataRow row)
        {
            return dlgEditItem.Show(row);
        }

        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            // KeyCode leaves out the modifier flags, so Ctrl+F reports Keys.F. Modifiers have to
            // be read separately.
            return e.KeyCode;
        }

        /// <summary>
        /// This overload looks the product up by a code string. The one above takes a numeric ID.
        /// </summary>
        internal static object LoadProductInfo(string code)
        {
            return DataCRUD.GetProductInfo(code);
        }

        internal static void ShowTextEditError(DevExpress.XtraEditors.TextEdit edit, string message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError(edit, message);
        }

        internal static object ShowCustomerFind()
        {
            return dlgCustomerFind.Show();
        }

        internal static string FormatText(string format, object arg0, object arg1)
        {
            return string.Format(format, arg0, arg1);
        }

        internal static int LoadNewTicketNo()
        {
            return DataCRUD.GetNewTicketNo();
        }

        internal static object LoadNewSerialNo(string prefix)
        {
            return DataCRUD.GetNewSerialNo(prefix);
        }

        internal static void ClearRows(DataRowCollection rows)
        {
            // Removes every row at once, leaving the table's columns in place.
            rows.Clear();
        }

        internal static int ShowTicketList()
        {
            return dlgTicketList.Show();
        }

        /// <summary>
        /// Works for both rows and columns, since both collections derive from
        /// InternalDataCollectionBase.
        /// </summary>
        internal static int GetCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static bool ShowPayments(SaleInfo sale, SaleInfo original)
        {
            return dlgPayments.Show(sale, original);
        }

        internal static void PrintTicket(int nID)
        {
            PrinterHandler.DoPrintPOS(nID);
        }

        internal static void OpenDrawer()
        {
            CashDrawerHandler.OpenCashDrawer();
        }
    }
}

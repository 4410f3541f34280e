/*
 * Static helpers on the member consumption detail dialog that take loosely typed object arguments,
 * cast them to a concrete WinForms or DevExpress type, and then do one property set, event
 * subscription or call. Print, export and copy pass the work to eldaVex.Data.ThisPublic, and the
 * other helpers act on the passed control directly. NoInlining keeps each helper a separate call.
 * An argument of the wrong type throws InvalidCastException at the cast.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;  
using DevExpress.XtraGrid.Views;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

using ZalneNex;
using eldaVex.Member;

namespace eldaVex.Member
{
    public partial class dlgMemberConsumeDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 控件辅助方法

        /// <summary>
        /// The handler is added with +=, so passing the same handler twice makes it run twice on
        /// each change; the object must be an EventHandler delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedIndexChanged += (System.EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object comboBox, int index)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DatesEqual(System.DateTime first, System.DateTime second)
        {
            // DateTime equality compares ticks only and ignores Kind, so a UTC value and a local
            // value with the same clock reading compare equal.
            return first == second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.DateTime ParseDate(object text)
        {
            // Parsing uses the current culture, so the same text can give different dates on
            // different machines; null throws ArgumentNullException and unparseable text throws
            // FormatException.
            return System.DateTime.Parse((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            // The replacement is ordinal and covers every occurrence, so "a-b-c" with "-" and ""
            // gives "abc"; a null or empty oldValue throws, and a null newValue removes the
            // matches.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool enabled)
        {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedItem(object comboBox, object item)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedItem = item;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object checkEdit, bool isChecked)
        {
            ((DevExpress.XtraEditors.CheckEdit)checkEdit).Checked = isChecked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenCashier(object transMain)
        {
            ((dlg_trans_main)transMain).收银台();
        }

        #endregion

        #region 打印和导出

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintGrid(object gridControl, object title)
        {
            // The title must be a string or null, because the cast to string throws for any other
            // type.
            eldaVex.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)gridControl, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGrid(object gridControl, object title)
        {
            eldaVex.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)gridControl, (string)title);
        }

        #endregion

        #region 右键菜单及表格

        /// <summary>
        /// As with AddSelectedIndexChanged, this subscribes again on every call and never removes a
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object menuItem, object handler)
        {
            ((System.Windows.Forms.ToolStripItem)menuItem).Click += (System.EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyGrid(object gridView)
        {
            eldaVex.Data.ThisPublic.Copy((DevExpress.XtraGrid.Views.Grid.GridView)gridView);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowHandle(object drawArgs)
        {
            // Negative handles mark group or other non-data rows.
            return ((DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs)drawArgs).RowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRow(object view, int rowHandle)
        {
            // For a negative handle GetDataRow returns null, so check the result before reading
            // fields.
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetDataRow(rowHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object checkEdit)
        {
            return ((DevExpress.XtraEditors.CheckEdit)checkEdit).Checked;
        }

        #endregion
    }
}

/*
 * Collects dozens of internal static one-line wrappers for the partial dlgPosReturn form, each
 * marked NoInlining so the JIT keeps it as a separate call. Most take loosely typed object
 * arguments, cast them to a concrete Windows Forms, DevExpress, ADO.NET or application type, and
 * forward to one member or helper, returning its result unchanged. The wrappers hold no state, so
 * call order matters only where the wrapped members need it. Callers chain them in groups: grid
 * row access, combo item rebuilding, serial scale control, and building controls, tooltips and
 * BarManager bars. A wrong argument type throws InvalidCastException at the cast, and a null
 * argument whose member is read or set throws NullReferenceException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data.Model;
using eldaVex.Data;
using eldaVex.POS.Print;
using DevExpress.XtraEditors.ViewInfo;

namespace eldaVex.POS
{
    #region 退货入口
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Casts the argument to DataRow and hands it to DataCRUD.GetMemberInfo, returning that
        /// result as object. A DataRowView fails the cast, so callers first unwrap it with
        /// GetDataRowViewRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMemberInfoFromRow(object e)
        {
            return DataCRUD.GetMemberInfo((DataRow)e);
        }

        /// <summary>
        /// Casts the first argument to string and the second to DataTable before calling
        /// dlgMemberQuery.Show. A null for either passes its cast, because reference casts of null
        /// succeed, and reaches Show unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ShowMemberQuery(object e, object f)
        {
            return dlgMemberQuery.Show((string)e, (DataTable)f);
        }

        /// <summary>
        /// Forwards to ThisPublic.PlayScannerSound with no arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PlayScannerSound()
        {
            ThisPublic.PlayScannerSound();
        }

        /// <summary>
        /// Joins two strings with string.Concat, which treats null as empty. For example, "ab" and
        /// "cd" give "abcd", and null and "x" give "x". A non-string argument throws
        /// InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object e, object f)
        {
            return string.Concat((string)e, (string)f);
        }

        /// <summary>
        /// Reads CalcEdit.Value as a decimal. It pairs with SetCalcEditValue when an amount is
        /// read, adjusted and written back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetCalcEditValue(object e)
        {
            return ((CalcEdit)e).Value;
        }

        /// <summary>
        /// Passes the CalcEdit to ZalneNex.Dev.DevFunc.Round and returns that bool unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool RoundCalcEdit(object e)
        {
            return ZalneNex.Dev.DevFunc.Round((CalcEdit)e);
        }

        /// <summary>
        /// Forwards the decimal to ThisPublic.GetPosTotalPoint and returns its result, with no
        /// rounding or checking here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPosTotalPoint(decimal dbPoint)
        {
            return ThisPublic.GetPosTotalPoint(dbPoint);
        }

        /// <summary>
        /// Decimal equality compares value, not scale. So 1.0m and 1.00m count as equal and give
        /// false, while 1m and 2m give true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEqual(decimal e, decimal f)
        {
            return e != f;
        }

        /// <summary>
        /// Writes the decimal into CalcEdit.Value, the counterpart of GetCalcEditValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCalcEditValue(object e, decimal f)
        {
            ((CalcEdit)e).Value = f;
        }

        /// <summary>
        /// Casts both object arguments to string and passes them to dlgPosMemo.Show with the
        /// bIsSaling flag between them, returning its bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowPosMemo(object e, bool bIsSaling, object f)
        {
            return dlgPosMemo.Show((string)e, bIsSaling, (string)f);
        }

        /// <summary>
        /// Hands total, old discount and the single flag straight to dlgDisaccount.Show. The first
        /// two share the decimal type, so swapping them would still compile; keep the order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowDiscount(decimal dcTotalMoney, decimal dcOldDiscount, bool bSingle)
        {
            return dlgDisaccount.Show(dcTotalMoney, dcOldDiscount, bSingle);
        }

        /// <summary>
        /// Forwards a row amount to ThisPublic.GetPosRowMoney and returns its result unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPosRowMoney(decimal dbMoney)
        {
            return ThisPublic.GetPosRowMoney(dbMoney);
        }

        /// <summary>
        /// Casts to MemberInfo before calling dlgMemberPwd.Show, so only a MemberInfo or null gets
        /// past the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowMemberPassword(object e)
        {
            return eldaVex.Member.dlgMemberPwd.Show((MemberInfo)e);
        }

        /// <summary>
        /// Inclusive comparison: 2m against 2m gives true, and 3m against 2m gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalLessOrEqual(decimal e, decimal f)
        {
            return e <= f;
        }

        /// <summary>
        /// Passes the current count to dlgEditCount.Show and returns the decimal it gives back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ShowEditCount(decimal dcInput)
        {
            return dlgEditCount.Show(dcInput);
        }

        /// <summary>
        /// Strict comparison: 2m against 2m gives false, while 2.01m against 2m gives true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DecimalGreaterThan(decimal e, decimal f)
        {
            return e > f;
        }

        /// <summary>
        /// Reads the focused row handle, the key DeleteViewRow, GetViewRow, GetRowCellValue and
        /// SetRowCellValue take. A handle is a position in the view, not an index into the data
        /// source, so sorting can make the two differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetFocusedRowHandle(object e)
        {
            return ((ColumnView)e).FocusedRowHandle;
        }

        /// <summary>
        /// Deletes the row with the given handle, passing the deletion to the bound data source.
        /// Rows after it can then sit under different handles, so read the focused handle again
        /// rather than reuse a stored one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DeleteViewRow(object e, int f)
        {
            ((ColumnView)e).DeleteRow(f);
        }

        /// <summary>
        /// Forwards to ThisPublic.GetPosShoudPay, spelled as in that class, and returns its
        /// decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal GetPosShouldPay(decimal dbMoney)
        {
            return ThisPublic.GetPosShoudPay(dbMoney);
        }

        /// <summary>
        /// Casts the text to string and returns what ThisPublic.IsMemberBarcode reports for it. A
        /// null passes the cast and reaches the helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsMemberBarcode(object e)
        {
            return ThisPublic.IsMemberBarcode((string)e);
        }

        /// <summary>
        /// Calls ZalneNex.PublicFunc.BeginRecordTime. EndRecordTimeOutput is its matching call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginRecordTime()
        {
            ZalneNex.PublicFunc.BeginRecordTime();
        }

        /// <summary>
        /// Casts the view to GridView and the code to string for dlgPos.GetGoodsInfo_Pos, returning
        /// its int. A ColumnView that is not a GridView fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetGoodsInfoPos(object e, object f)
        {
            return dlgPos.GetGoodsInfo_Pos((GridView)e, (string)f);
        }

        /// <summary>
        /// Calls ZalneNex.PublicFunc.EndRecordTimeOutput, the counterpart of BeginRecordTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndRecordTimeOutput()
        {
            ZalneNex.PublicFunc.EndRecordTimeOutput();
        }

        /// <summary>
        /// Sets the focused row handle. The view raises its focus-change events only when the new
        /// handle differs from the current one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusedRowHandle(object e, int f)
        {
            ((ColumnView)e).FocusedRowHandle = f;
        }

        /// <summary>
        /// Returns the data object behind a row handle. For a DataTable source this is a
        /// DataRowView, which GetDataRowViewRow unwraps to a DataRow. GetGoodsInfoFromXpoRow takes
        /// an XPDataTableObject instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetViewRow(object e, int f)
        {
            return ((BaseView)e).GetRow(f);
        }

        /// <summary>
        /// Casts to XPDataTableObject and calls the DataCRUD.GetGoodsInfo overload for it. The
        /// DataRow overload is reached through GetGoodsInfoFromRow, and each wrapper's cast accepts
        /// only its own type, so the two cannot be swapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGoodsInfoFromXpoRow(object e)
        {
            return DataCRUD.GetGoodsInfo((DevExpress.Xpo.Metadata.XPDataTableObject)e);
        }

        /// <summary>
        /// Unwraps a DataRowView to the DataRow it views, the form GetGoodsInfoFromRow and
        /// GetMemberInfoFromRow expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataRowViewRow(object e)
        {
            return ((DataRowView)e).Row;
        }

        /// <summary>
        /// Casts to DataRow so the DataRow overload of DataCRUD.GetGoodsInfo is chosen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGoodsInfoFromRow(object e)
        {
            return DataCRUD.GetGoodsInfo((DataRow)e);
        }

        /// <summary>
        /// Adds the handler to SizeChanged. Each call adds one more subscription, so calling twice
        /// runs the handler twice per resize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSizeChangedHandler(object e, object f)
        {
            ((Control)e).SizeChanged += (EventHandler)f;
        }

        /// <summary>
        /// Reads the control's current Height in pixels, for use with SetControlHeight.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object e)
        {
            return ((Control)e).Height;
        }

        /// <summary>
        /// Setting Height to a new value raises SizeChanged. Doing it inside a handler added by
        /// AddSizeChangedHandler therefore reenters that handler, while writing the same height
        /// raises nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(object e, int f)
        {
            ((Control)e).Height = f;
        }

        /// <summary>
        /// Subscribes to the ToolStripItem's Click. As with the other add-handler wrappers,
        /// repeated calls stack subscriptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClickHandler(object e, object f)
        {
            ((ToolStripItem)e).Click += (EventHandler)f;
        }

        /// <summary>
        /// Calls DataXPO.Init with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitDataXpo()
        {
            DataXPO.Init();
        }

        /// <summary>
        /// Casts to GridControl and passes it with the warehouse ID to DataXPO.InitPos.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitPosGrid(object e, int nWarehouseID)
        {
            DataXPO.InitPos((DevExpress.XtraGrid.GridControl)e, nWarehouseID);
        }

        /// <summary>
        /// Selects m characters starting at index f, as TextEdit.Select(start, length) does. For
        /// example, Select(0, 5) on "12345678" marks "12345".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectEditText(object e, int f, int m)
        {
            ((TextEdit)e).Select(f, m);
        }

        /// <summary>
        /// Returns the appearance used for a popup editor's drop-down, which SetAppearanceFont and
        /// GetAppearanceOptions then act on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceDropDown(object e)
        {
            return ((RepositoryItemPopupBase)e).AppearanceDropDown;
        }

        /// <summary>
        /// Assigns a Font to an AppearanceObject. Whether it overrides inherited fonts depends on
        /// Options.UseFont, reached through GetAppearanceOptions and SetUseFont.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object e, object f)
        {
            ((AppearanceObject)e).Font = (Font)f;
        }

        /// <summary>
        /// Returns the appearance's Options, whose Use flags decide which of its own settings take
        /// effect over defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object e)
        {
            return ((AppearanceObject)e).Options;
        }

        /// <summary>
        /// Turns UseFont on or off. When it is off, a Font set through SetAppearanceFont is not
        /// used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object e, bool f)
        {
            ((AppearanceOptions)e).UseFont = f;
        }

        /// <summary>
        /// Sets AutoHeight on any repository item, which decides whether editors built from it size
        /// their own height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemAutoHeight(object e, bool f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).AutoHeight = f;
        }

        /// <summary>
        /// Names the repository item. The string cast rejects any non-string name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemName(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).Name = (string)f;
        }

        /// <summary>
        /// Makes the repository item the in-place editor of a grid column. Both casts must succeed,
        /// GridColumn for the first argument and RepositoryItem for the second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnEdit(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)f;
        }

        /// <summary>
        /// Sets how the button edit's text box behaves, such as TextEditStyles.Standard,
        /// DisableTextEditor or HideTextEditor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextEditStyle(object e, DevExpress.XtraEditors.Controls.TextEditStyles f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).TextEditStyle = f;
        }

        /// <summary>
        /// Subscribes to ShownEditor, raised after the view opens an in-place editor. A handler can
        /// then reach that editor through GetActiveEditor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddShownEditorHandler(object e, object f)
        {
            ((ColumnView)e).ShownEditor += (EventHandler)f;
        }

        /// <summary>
        /// Subscribes on the repository item, so the event is raised by the editors the item
        /// creates, not by one control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboSelectedIndexChangedHandler(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).SelectedIndexChanged += (EventHandler)f;
        }

        /// <summary>
        /// Reads SelectedItem from a ComboBoxEdit instance, such as the one GetActiveEditor
        /// returns, not from its repository item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboSelectedItem(object e)
        {
            return ((ComboBoxEdit)e).SelectedItem;
        }

        /// <summary>
        /// Writes value o into field m of row handle f. The field must be given as a string name,
        /// so passing a GridColumn object fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowCellValue(object e, int f, object m, object o)
        {
            ((ColumnView)e).SetRowCellValue(f, (string)m, o);
        }

        /// <summary>
        /// Returns the focused column. Passing a null result to GetColumnFieldName throws
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFocusedColumn(object e)
        {
            return ((ColumnView)e).FocusedColumn;
        }

        /// <summary>
        /// Reads FieldName, the string key that GetRowCellValue and SetRowCellValue expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnFieldName(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).FieldName;
        }

        /// <summary>
        /// Reads the cell at row handle f and field m as object. For DataTable-backed rows this can
        /// be DBNull.Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowCellValue(object e, int f, object m)
        {
            return ((ColumnView)e).GetRowCellValue(f, (string)m);
        }

        /// <summary>
        /// Passes both arguments unchanged to ZalneNex.PublicFunc.IsNull and returns its object
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object IsNullValue(object e, object f)
        {
            return ZalneNex.PublicFunc.IsNull(e, f);
        }

        /// <summary>
        /// Returns the view's active in-place editor, or null when none is open. For a combo column
        /// this is the ComboBoxEdit that GetComboBoxEditProperties and GetComboSelectedItem take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetActiveEditor(object e)
        {
            return ((BaseView)e).ActiveEditor;
        }

        /// <summary>
        /// Returns the editor's RepositoryItemComboBox properties, the input GetComboBoxItems
        /// needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboBoxEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).Properties;
        }

        /// <summary>
        /// Returns a combo repository item's item collection, which ClearCollection and
        /// AddComboBoxItem then rebuild.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItems(object e)
        {
            return ((RepositoryItemComboBox)e).Items;
        }

        /// <summary>
        /// Clears a collection deriving from CollectionBase. Without this, AddComboBoxItem appends
        /// after the existing entries, so a list refilled twice would hold each item twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearCollection(object e)
        {
            ((System.Collections.CollectionBase)e).Clear();
        }

        /// <summary>
        /// Calls DataCRUD.GetGoodsProductionBatch for one goods ID and returns its result as
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGoodsProductionBatch(int nGoodsID)
        {
            return DataCRUD.GetGoodsProductionBatch(nGoodsID);
        }

        /// <summary>
        /// Appends one item and returns its index. For example, the first add after ClearCollection
        /// returns 0 and the next returns 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddComboBoxItem(object e, object f)
        {
            return ((ComboBoxItemCollection)e).Add(f);
        }

        /// <summary>
        /// Adds a DelegateReceiveWeight handler to the scale's eReceiveWeight event. Subscriptions
        /// stack like the other add-handler wrappers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddReceiveWeightHandler(object e, object f)
        {
            ((eldaVex.POS.Print.SerialControlScale)e).eReceiveWeight += (eldaVex.POS.Print.SerialControlScale.DelegateReceiveWeight)f;
        }

        /// <summary>
        /// Calls Open on the SerialControlScale and passes back its bool. The scale's Error can be
        /// read afterwards through GetScaleError.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool OpenScale(object e)
        {
            return ((eldaVex.POS.Print.SerialControlScale)e).Open();
        }

        /// <summary>
        /// Sets the scale's Start property to the given flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScaleStart(object e, bool value)
        {
            ((eldaVex.POS.Print.SerialControlScale)e).Start = value;
        }

        /// <summary>
        /// Returns the scale's Error property as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetScaleError(object e)
        {
            return ((eldaVex.POS.Print.SerialControlScale)e).Error;
        }

        /// <summary>
        /// Calls Close on the scale and passes back its bool. OpenScale and CloseScale bracket the
        /// scale's use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CloseScale(object e)
        {
            return ((eldaVex.POS.Print.SerialControlScale)e).Close();
        }

        /// <summary>
        /// Calls the form's Dispose(bool), reachable because this wrapper is inside dlgPosReturn.
        /// Under the dispose pattern, true also releases managed resources such as child controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object e, bool f)
        {
            ((dlgPosReturn)e).Dispose(f);
        }

        /// <summary>
        /// Passes the int token to the helper it calls and returns the RuntimeTypeHandle it gets
        /// back. GetTypeFromHandle turns that handle into a Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return i8I4HXUTk4kJhifvnp.IPBXDAYF5i2FDmTbrE.adOytOLG4tl2e(token);
        }

        /// <summary>
        /// Converts a RuntimeTypeHandle to its Type with Type.GetTypeFromHandle. A default handle
        /// gives null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(System.RuntimeTypeHandle e)
        {
            return System.Type.GetTypeFromHandle(e);
        }

        /// <summary>
        /// Calls BeginInit on an ISupportInitialize component, such as a grid. Settings are then
        /// deferred until the paired EndInit call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        /// <summary>
        /// Suspends layout on a control. Suspensions nest, so layout resumes only after an equal
        /// number of ResumeLayout calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        /// <summary>
        /// Returns the ButtonEdit's repository item properties; its Buttons can then be read
        /// through GetEditorButtons.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.ButtonEdit)e).Properties;
        }

        /// <summary>
        /// Returns the CheckEdit's repository item properties for further settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.CheckEdit)e).Properties;
        }

        /// <summary>
        /// Returns the CalcEdit's repository item properties for further settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCalcEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.CalcEdit)e).Properties;
        }

        /// <summary>
        /// Works like SuspendControlLayout but is typed for XtraForm, so only forms pass the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object e)
        {
            ((DevExpress.XtraEditors.XtraForm)e).SuspendLayout();
        }

        /// <summary>
        /// Returns the control's child collection, the receiver AddControl needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }

        /// <summary>
        /// Adds a child control. A control has one parent, so one that already sits elsewhere is
        /// removed from its old parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object f)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)f);
        }

        /// <summary>
        /// Sets Dock. Any style other than None lets the parent size and place the control,
        /// overriding in part or whole the values from SetLocation and SetControlSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, System.Windows.Forms.DockStyle f)
        {
            ((System.Windows.Forms.Control)e).Dock = f;
        }

        /// <summary>
        /// Sets the control's Location within its parent, in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point f)
        {
            ((System.Windows.Forms.Control)e).Location = f;
        }

        /// <summary>
        /// Sets the control's Name. The string cast rejects any non-string name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }

        /// <summary>
        /// Sets the control's Size, which Dock may override.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Control)e).Size = f;
        }

        /// <summary>
        /// Sets TabIndex, the order that Enter moves through when SetEnterMoveNextControl is on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int f)
        {
            ((System.Windows.Forms.Control)e).TabIndex = f;
        }

        /// <summary>
        /// When set, pressing Enter in the editor moves focus to the next control in tab order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;
        }

        /// <summary>
        /// Assigns the menu manager the editor uses for its menus. The cast needs an
        /// IDXMenuManager, such as a BarManager.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMenuManager(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)f;
        }

        /// <summary>
        /// Returns the button edit's button collection, the receiver for AddEditorButtons.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditorButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }

        /// <summary>
        /// Adds the buttons in array order. The argument must be an EditorButton array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object e, object f)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);
        }

        /// <summary>
        /// Sets the text of one tooltip item, which joins a SuperToolTip through AddToolTipItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemText(object e, object f)
        {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)f;
        }

        /// <summary>
        /// Returns a SuperToolTip's item list, the receiver for AddToolTipItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSuperToolTipItems(object e)
        {
            return ((DevExpress.Utils.SuperToolTip)e).Items;
        }

        /// <summary>
        /// Appends a tooltip item and returns its index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object e, object f)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);
        }

        /// <summary>
        /// Attaches a SuperToolTip to a DevExpress control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f;
        }

        /// <summary>
        /// Returns the BarManager's bar collection, the receiver for AddBars.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBars(object e)
        {
            return ((DevExpress.XtraBars.BarManager)e).Bars;
        }

        /// <summary>
        /// Adds an array of bars in array order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddBars(object e, object f)
        {
            ((DevExpress.XtraBars.Bars)e).AddRange((DevExpress.XtraBars.Bar[])f);
        }

        /// <summary>
        /// Returns the BarManager's dock controls, the receiver for AddDockControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDockControls(object e)
        {
            return ((DevExpress.XtraBars.BarManager)e).DockControls;
        }

        /// <summary>
        /// Adds one BarDockControl and returns its index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddDockControl(object e, object f)
        {
            return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)e).Add((DevExpress.XtraBars.BarDockControl)f);
        }

        /// <summary>
        /// Binds the BarManager to the form or control that hosts its bars and dock controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarManagerForm(object e, object f)
        {
            ((DevExpress.XtraBars.BarManager)e).Form = (System.Windows.Forms.Control)f;
        }

        /// <summary>
        /// Returns the BarManager's item collection, the receiver for AddBarItems.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBarItems(object e)
        {
            return ((DevExpress.XtraBars.BarManager)e).Items;
        }

        /// <summary>
        /// Adds an array of bar items in array order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddBarItems(object e, object f)
        {
            ((DevExpress.XtraBars.BarItems)e).AddRange((DevExpress.XtraBars.BarItem[])f);
        }

        /// <summary>
        /// Sets the BarManager's MaxItemId to the given value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxItemId(object e, int f)
        {
            ((DevExpress.XtraBars.BarManager)e).MaxItemId = f;
        }

        /// <summary>
        /// Marks the given bar as the manager's status bar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStatusBar(object e, object f)
        {
            ((DevExpress.XtraBars.BarManager)e).StatusBar = (DevExpress.XtraBars.Bar)f;
        }

        /// <summary>
        /// Sets the bar's BarName. The string cast rejects any non-string name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarName(object e, object f)
        {

            ((DevExpress.XtraBars.Bar)e).BarName = (string)f;
        }

        /// <summary>
        /// Sets which dock edges the bar may be docked to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCanDockStyle(object e, DevExpress.XtraBars.BarCanDockStyle f)
        {
            ((DevExpress.XtraBars.Bar)e).CanDockStyle = f;
        }

        /// <summary>
        /// Sets the bar's column within its dock row. For example, DockRow 0 with DockCol 0 is the
        /// first slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDockCol(object e, int f)
        {
            ((DevExpress.XtraBars.Bar)e).DockCol = f;
        }

        /// <summary>
        /// Sets which row of the dock area the bar occupies, counted from 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDockRow(object e, int f)
        {
            ((DevExpress.XtraBars.Bar)e).DockRow = f;
        }

        /// <summary>
        /// Sets the edge the bar docks to, such as Top or Bottom.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBarDockStyle(object e, DevExpress.XtraBars.BarDockStyle f)
        {
            ((DevExpress.XtraBars.Bar)e).DockStyle = f;
        }

        /// <summary>
        /// Returns the bar's LinksPersistInfo list, the receiver for AddLinksPersistInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLinksPersistInfo(object e)
        {
            return ((DevExpress.XtraBars.Bar)e).LinksPersistInfo;
        }

        /// <summary>
        /// Adds an array of LinkPersistInfo entries, one per link the bar shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLinksPersistInfo(object e, object f)
        {
            ((DevExpress.XtraBars.LinksInfo)e).AddRange((DevExpress.XtraBars.LinkPersistInfo[])f);
        }

        /// <summary>
        /// Returns the bar's OptionsBar settings object for further changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOptionsBar(object e)
        {
            return ((DevExpress.XtraBars.Bar)e).OptionsBar;
        }
    }
    #endregion
}

/*
 * Collects static pass-through helpers for the dlgPos form. Most take their arguments as object,
 * cast them to a concrete grid, editor, control, data, scale or hot-key type, and forward a single
 * call, property read or property write. Where a value comes back, they usually return it as
 * object. None of them keeps state of its own, so each call depends only on its arguments and the
 * objects they reach. Because the casts are explicit, a wrong argument type raises
 * InvalidCastException at run time instead of failing at compile time.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Db;
using eldaVex.Data;
using DevExpress.XtraEditors.Repository;

using eldaVex.POS.Print;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using eldaVex.SysManage;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Any method with a void(bool) signature matches this delegate.
        /// </summary>
        public delegate void DelegateSetConnectState(bool bConnect);

        #region 条码秤相关

        /// <summary>
        /// Passes the amount to ThisPublic.GetPosShoudPay and returns its result unchanged, with no
        /// rounding or checks here.
        /// </summary>
        internal static decimal GetShouldPayMoney(decimal dbMoney)
        {
            return ThisPublic.GetPosShoudPay(dbMoney);
        }

        /// <summary>
        /// The argument is cast to string, so a non-string value throws InvalidCastException before
        /// IsMemberBarcode runs, while null passes through as a null string.
        /// </summary>
        internal static bool CheckMemberBarcode(object e)
        {
            return ThisPublic.IsMemberBarcode((string)e);
        }

        internal static void BeginRecordTime()
        {
            ZalneNex.PublicFunc.BeginRecordTime();
        }

        /// <summary>
        /// The view must be a GridView and the second argument a string. The int comes straight
        /// from this form's GetGoodsInfo_Pos.
        /// </summary>
        internal static int LoadGoodsInfo(object e, object f)
        {
            return GetGoodsInfo_Pos((GridView)e, (string)f);
        }

        internal static void EndRecordTime()
        {
            ZalneNex.PublicFunc.EndRecordTimeOutput();
        }

        internal static void SetFocusedRowHandle(object e, int f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).FocusedRowHandle = f;
        }

        internal static object GetViewRow(object e, int f)
        {
            return ((DevExpress.XtraGrid.Views.Base.BaseView)e).GetRow(f);

        }

        /// <summary>
        /// Calls one of two DataCRUD.GetGoodsInfo overloads, chosen by the cast: here an XPO data
        /// table object, and below a DataRow.
        /// </summary>
        internal static object GetGoodsInfoFromObject(object e)
        {
            return DataCRUD.GetGoodsInfo((DevExpress.Xpo.Metadata.XPDataTableObject)e);
        }

        /// <summary>
        /// Unwraps a DataRowView to its underlying DataRow, so the result can be passed on to
        /// GetGoodsInfoFromRow.
        /// </summary>
        internal static object GetRowFromView(object e)
        {
            return ((DataRowView)e).Row;
        }

        internal static object GetGoodsInfoFromRow(object e)
        {
            return DataCRUD.GetGoodsInfo((DataRow)e);
        }

        /// <summary>
        /// Event subscription adds to the handler list, so calling this twice with the same handler
        /// makes it run twice per resize.
        /// </summary>
        internal static void AddSizeChangedHandler(object e, object f)
        {
            ((Control)e).SizeChanged += (EventHandler)f;
        }

        internal static int GetControlHeight(object e)
        {
            return ((Control)e).Height;
        }

        internal static void SetControlHeight(object e, int f)
        {
            ((Control)e).Height = f;
        }

        /// <summary>
        /// The second argument must really be a GridColumn[]; an object[] that merely holds
        /// GridColumn items fails the cast.
        /// </summary>
        internal static void InitGridColumns(object e, object f)
        {
            DevFunc.InitGrid((GridView)e, (GridColumn[])f);
        }

        internal static void InitDataXpo()
        {
            DataXPO.Init();
        }

        internal static void InitPosGrid(object e, int nWarehouseID)
        {
            DataXPO.InitPos((GridControl)e, nWarehouseID);
        }

        /// <summary>
        /// Select takes a start and a length, e.g. Select(0, 3) on "12345" selects "123".
        /// </summary>
        internal static void SelectEditText(object e, int f, int m)
        {
            ((DevExpress.XtraEditors.TextEdit)e).Select(f, m);
        }

        internal static object GetDropDownAppearance(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)e).AppearanceDropDown;
        }

        /// <summary>
        /// The editor argument must derive from RepositoryItem, or the cast throws.
        /// </summary>
        internal static void SetColumnEdit(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)f;
        }

        internal static void SetTextEditStyle(object e, DevExpress.XtraEditors.Controls.TextEditStyles f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).TextEditStyle = f;
        }

        internal static void AddShownEditorHandler(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).ShownEditor += (EventHandler)f;
        }

        internal static void AddSelectedIndexChangedHandler(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).SelectedIndexChanged += (EventHandler)f;
        }

        internal static object GetComboSelectedItem(object e)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedItem;
        }

        /// <summary>
        /// The cell is addressed by row handle and field name, the same pair that GetCellValue
        /// reads back.
        /// </summary>
        internal static void SetCellValue(object e, int f, object m, object o)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).SetRowCellValue(f, (string)m, o); 
        }

        internal static object GetFocusedColumn(object e)
        {
            return((DevExpress.XtraGrid.Views.Base.ColumnView)e).FocusedColumn;
        }

        /// <summary>
        /// FieldName is returned as object, so callers can pass it straight back as the field-name
        /// argument of GetCellValue or SetCellValue.
        /// </summary>
        internal static object GetColumnFieldName(object e)
        {
                    return ((DevExpress.XtraGrid.Columns.GridColumn)e).FieldName;
        }

        internal static object GetCellValue(object e, int f, object m)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetRowCellValue(f, (string)m); 
        }

        internal static object GetActiveEditor(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.BaseView)e).ActiveEditor;
        }

        internal static object GetComboItems(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).Items;
        }

        /// <summary>
        /// Accepts any collection derived from CollectionBase.
        /// </summary>
        internal static void ClearCollection(object e)
        {
            ((System.Collections.CollectionBase)e).Clear();
        }

        internal static object GetProductionBatch(int nGoodsID)
        {
            return DataCRUD.GetGoodsProductionBatch(nGoodsID);
        }

        /// <summary>
        /// Returns the int that ComboBoxItemCollection.Add gives back for the added item.
        /// </summary>
        internal static int AddComboItem(object e, object f)
        {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)e).Add(f);
        }

        /// <summary>
        /// Each call adds the handler again, so repeated calls deliver every weight reading once
        /// per subscription.
        /// </summary>
        internal static void AddReceiveWeightHandler(object e, object f)
        {
            ((eldaVex.POS.Print.SerialControlScale)e).eReceiveWeight += (SerialControlScale.DelegateReceiveWeight)f;     
        }

        /// <summary>
        /// Returns the bool from the scale's Open call.
        /// </summary>
        internal static bool OpenScale(object e)
        {
            return ((eldaVex.POS.Print.SerialControlScale)e).Open();
        }

        internal static void SetScaleStart(object e, bool value)
        {
            ((eldaVex.POS.Print.SerialControlScale)e).Start = value;
        }

        /// <summary>
        /// Error is exposed as object alongside the bool results of OpenScale and CloseScale.
        /// </summary>
        internal static object GetScaleError(object e)
        {
            return ((eldaVex.POS.Print.SerialControlScale)e).Error;
        }

        internal static bool CloseScale(object e)
        {
            return ((eldaVex.POS.Print.SerialControlScale)e).Close();
        }

        internal static bool CheckSpecialGoods(int nID)
        {
            return ThisPublic.IsSpecialGoods(nID);
        }

        /// <summary>
        /// Formats with exactly three arguments. For example, "{0}/{1}/{2}" with 3, 4, 5 gives
        /// "3/4/5", while a format item {3} throws FormatException.
        /// </summary>
        internal static object FormatText(object e, object f, object m, object o)
        {
            return string.Format((string)e, f, m, o);
        }

        internal static void ShowInformation(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgInformation((string)e);
            }

        /// <summary>
        /// Both IDs go unchanged to DataCRUD.GetUnboxAStock, and its decimal result is returned.
        /// </summary>
        internal static decimal GetUnboxStock(int nWarehouseID, int nBID)
        {
            return DataCRUD.GetUnboxAStock(nWarehouseID, nBID);
        }

        internal static object GetGridControl(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl;
        }

        internal static void UnselectViewRow(object e, int f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).UnselectRow(f);
        }

        /// <summary>
        /// GetRowHandle turns a data source index into a row handle. SelectViewRow and
        /// UnselectViewRow take handles, so an index must be converted here first.
        /// </summary>
        internal static int GetViewRowHandle(object e, int f)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetRowHandle(f);
        }

        internal static void SelectViewRow(object e, int f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).SelectRow(f);
        }

        /// <summary>
        /// The SQL text is cast to string and run unchanged; the returned table comes back as
        /// object.
        /// </summary>
        internal static object ExecuteQueryForTable(object e, object f)
        {
            return ((ZalneNex.Db.SqlConn)e).ExecuteForTable((string)f);
        }
        internal static object GetScaleBarNo(object e)
        {
                            return DataCRUD.GetScaleBarNo((string)e);
            }

        internal static void SetGridDataSource(object e, object f)
        {
            ((DevExpress.XtraGrid.GridControl)e).DataSource = f;
        }

        /// <summary>
        /// Clears the filters of every column in the view at once. SetColumnFilterInfo below sets
        /// the filter of one column.
        /// </summary>
        internal static void ClearViewFilter(object e)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).ClearColumnsFilter();
        }

        internal static object GetColumnByName(object e, object f)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumnCollection)e)[(string)f];
        }

        internal static void SetColumnFilterInfo(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).FilterInfo = (DevExpress.XtraGrid.Columns.ColumnFilterInfo)f;
        }

        internal static int GetViewRowCount(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.BaseView)e).RowCount;
        }

        internal static void RefreshPosGrid(object e)
        {
            DataXPO.RefreshPos((DevExpress.XtraGrid.GridControl)e);
        }

        /// <summary>
        /// The DataColumnCollection returned here is the type that AddTableColumn expects as its
        /// first argument.
        /// </summary>
        internal static object GetTableColumns(object e)
        {
            return ((System.Data.DataTable)e).Columns;
        }

        /// <summary>
        /// DataColumnCollection.Add(name, type) throws DuplicateNameException when the table
        /// already has a column of that name.
        /// </summary>
        internal static object AddTableColumn(object e, object f, Type m)
        {
            return ((System.Data.DataColumnCollection)e).Add((string)f, m);
        }

        internal static void PrintPos(int nID)
        {
            PrinterHandler.DoPrintPOS(nID);
        }

        #endregion
        
        #region 热键相关

        /// <summary>
        /// The hot-key helpers each set one property or event of the same RegisterHotKeyClass
        /// object: keys, modifier, window handle and handler, then StartHotKey and StopHotKey.
        /// </summary>
        internal static void SetHotKeyKeys(object e, Keys f)
        {
            ((ZalneNex.Utility.RegisterHotKeyClass)e).Keys = f;
        }

        internal static void SetHotKeyModKey(object e, ZalneNex.Utility.RegisterHotKeyClass.MODKEY f)
        {
            ((ZalneNex.Utility.RegisterHotKeyClass)e).ModKey = f;
        }

        /// <summary>
        /// Reading Control.Handle creates the window handle if it does not exist yet, so this can
        /// force handle creation.
        /// </summary>
        internal static IntPtr GetControlHandle(object e)
        {
            return ((Control)e).Handle;
        }

        internal static void SetHotKeyWindowHandle(object e, IntPtr f)
        {
            ((ZalneNex.Utility.RegisterHotKeyClass)e).WindowHandle = f;
        }

        internal static void AddHotKeyHandler(object e, object f)
        {
            ((ZalneNex.Utility.RegisterHotKeyClass)e).HotKey +=
                (ZalneNex.Utility.RegisterHotKeyClass.HotKeyPass)f;
        }

        /// <summary>
        /// Calls StarHotKey under that exact member name.
        /// </summary>
        internal static void StartHotKey(object e)
        {
            ((ZalneNex.Utility.RegisterHotKeyClass)e).StarHotKey();
        }

        /// <summary>
        /// The three arguments must be an Exception, a MethodBase and a string array, in that
        /// order. The result of ShowLog is returned as object.
        /// </summary>
        internal static object ShowLog(object e, object f, object m)
        {
            return ZalneNex.PublicFunc.ShowLog((Exception)e, (MethodBase)f, (string[])m);
        }

        #endregion

        /// <summary>
        /// Counterpart of StartHotKey on the same RegisterHotKeyClass object.
        /// </summary>
        internal static void StopHotKey(object e)
        {
            ((ZalneNex.Utility.RegisterHotKeyClass)e).StopHotKey();
        }

        /// <summary>
        /// Returns the bool from dlgIPConfig.Show unchanged.
        /// </summary>
        internal static bool ShowIpConfig()
        {
            return eldaVex.SysManage.dlgIPConfig.Show();
        }
    }
}

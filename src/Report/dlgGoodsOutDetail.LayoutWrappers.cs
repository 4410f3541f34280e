/*
 * Static pass-through helpers for the goods-out detail dialog. Each one casts its untyped
 * arguments (controls, views, collections, strings) to the concrete WinForms, DevExpress grid and
 * editor, XPO or project type, then makes one property read or assignment, event subscription or
 * call. Because the arguments arrive as object, a wrong type is caught only at run time, as an
 * InvalidCastException at the cast. The helpers keep no state of their own; the only shared
 * objects they reach are the singletons returned by GetMainForm, GetColumnConfig and
 * GetHelpManager. Together they cover building the grid, toolstrip and form layout, filling combo
 * and date editors, and loading the grid from a server-mode XPO source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ZalneNex.Dev;

using eldaVex.Data;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.BLL;
using eldaVex.Entity;

namespace eldaVex.Report
{
    public partial class dlgGoodsOutDetail : DevExpress.XtraEditors.XtraForm,
    ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        public dlgGoodsOutDetail()
        {
        }

        internal static void SetGridMainView(object grid, object view)
        {
            ((DevExpress.XtraGrid.GridControl)grid).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)view;
        }

        internal static object GetGridViewCollection(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).ViewCollection;
        }

        /// <summary>
        /// The items argument must really be an array whose element type is BaseView or derived
        /// from it, such as a GridView[], which passes through array covariance. A List or other
        /// sequence fails the cast.
        /// </summary>
        internal static void AddViewRange(object views, object items)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)views).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])items);
        }

        internal static object GetToolStripItems(object strip)
        {
            return ((ToolStrip)strip).Items;
        }

        /// <summary>
        /// As with views and columns, only a ToolStripItem[] or an array of a derived item type
        /// passes the cast; other collections throw.
        /// </summary>
        internal static void AddToolStripItemRange(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, System.Drawing.Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// This cast is to ToolStripMenuItem, so a ToolStripButton fails here even though the name,
        /// size and text setters accept any ToolStripItem. WinForms also rejects a Keys value that
        /// is not a valid shortcut combination by throwing.
        /// </summary>
        internal static void SetMenuItemShortcutKeys(object item, Keys keys)
        {
            ((ToolStripMenuItem)item).ShortcutKeys = keys;
        }

        internal static object GetViewColumns(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns;
        }

        internal static void AddColumnRange(object columns, object range)
        {
            ((GridColumnCollection)columns).AddRange((GridColumn[])range);
        }

        internal static void SetViewGridControl(object view, object grid)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (DevExpress.XtraGrid.GridControl)grid;
        }

        internal static void SetViewName(object view, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (string)name;
        }

        internal static object GetOptionsSelection(object view)
        {
            return ((GridView)view).OptionsSelection;
        }

        internal static void SetMultiSelect(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)options).MultiSelect = value;
        }

        internal static object GetOptionsView(object view)
        {
            return ((GridView)view).OptionsView;
        }

        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((GridOptionsView)options).ColumnAutoWidth = value;
        }

        internal static void SetShowFooter(object options, bool value)
        {
            ((GridOptionsView)options).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((GridOptionsView)options).ShowGroupPanel = value;
        }

        /// <summary>
        /// Casting a null handler to EventHandler gives null, and adding null to an event leaves it
        /// unchanged, so a null handler is silently ignored. The same holds for AddFormLoad,
        /// AddSelectedIndexChanged and AddCustomUnboundColumnData.
        /// </summary>
        internal static void AddViewDoubleClick(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).DoubleClick += (EventHandler)handler;
        }

        internal static void SetColumnFixed(object column, FixedStyle style)
        {
            ((GridColumn)column).Fixed = style;
        }

        /// <summary>
        /// WinForms scales child controls by the ratio of the current dimensions to these
        /// design-time ones. For example, with AutoScaleMode.Font, a design value of (6, 13) and a
        /// running font measuring (7, 15), widths grow by 7/6, about 1.17.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, System.Drawing.SizeF size)
        {
            ((ContainerControl)control).AutoScaleDimensions = size;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, System.Drawing.Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends the batch initialisation that a matching BeginInit opened; grid and editor
        /// components apply their deferred property changes at this point.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With true, pending layout runs immediately. With false, layout is only re-enabled and
        /// waits for PerformControlLayout or the next layout event.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Unlike ResumeControlLayout, this casts to XtraForm, so an ordinary Form or other control
        /// fails here.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }

        internal static object GetMainForm()
        {
            return dlg_trans_main.Instance;
        }

        /// <summary>
        /// The main form comes back from GetMainForm as object and is cast back to dlg_trans_main
        /// here; the child must be a Form.
        /// </summary>
        internal static void ShowMdiChild(object mainForm, object child)
        {
            ((dlg_trans_main)mainForm).ShowMdiChild((Form)child);
        }

        internal static void ShowWaitDialog(object form, object captions)
        {
            DevFunc.WaitDialogShow((Form)form, (string[])captions);
        }

        internal static void CloseWaitDialog(object form)
        {
            DevFunc.WaitDialogClose((Form)form);
        }

        /// <summary>
        /// The three flags are passed positionally to DevFunc.InitGrid, which gives them their
        /// meaning; the columns must arrive as a GridColumn[].
        /// </summary>
        internal static void InitGrid(object view, bool first, bool second, bool third, object columns)
        {
            DevFunc.InitGrid((GridView)view, first, second, third, (GridColumn[])columns);
        }

        internal static void InitComboBasicData(object combo, object type)
        {
            ThisPublic.InitComboBasicData((DevExpress.XtraEditors.ComboBoxEdit)combo, (string)type);
        }

        internal static void InitComboSupplier(object combo, int nInitID, object text)
        {
            ThisPublic.InitComboSupplier((DevExpress.XtraEditors.ComboBoxEdit)combo, nInitID, (string)text);
        }

        internal static void InitOperatorCombo(object combo)
        {
            ThisPublic.InitOperatorComboInfo((DevExpress.XtraEditors.ComboBoxEdit)combo);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Returns an Array of the enum's constants, sorted by the unsigned size of their
        /// underlying values, so for enum { B = 2, A = 1 } the order is A, B. A type that is not an
        /// enum throws ArgumentException.
        /// </summary>
        internal static object GetEnumValues(Type type)
        {
            return Enum.GetValues(type);
        }

        internal static object GetCheckedComboItems(object repositoryItem)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)repositoryItem).Items;
        }

        /// <summary>
        /// Returns the index at which the collection placed the new checked item.
        /// </summary>
        internal static int AddCheckedItem(object items, object value, object description, CheckState state, bool enabled)
        {
            return ((DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection)items).Add(value, (string)description, state, enabled);
        }

        internal static void DoubleClickClear(object edits)
        {
            // Only a BaseEdit[] or an array of a derived editor type passes the cast.
            DevBaseEdit.DobleClickClear((DevExpress.XtraEditors.BaseEdit[])edits);
        }

        internal static object GetColumnConfig()
        {
            return DevColumnConfig.Instance;
        }

        internal static object GetControlName(object control)
        {
            return ((Control)control).Name;
        }

        internal static bool HasPower(PowerType ptType)
        {
            return DataUser.HasPower(ptType);
        }

        internal static void InitGridColumnConfig(object config, object view, object menu, object name, bool first, bool second)
        {
            ((DevColumnConfig)config).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView)view, (ContextMenuStrip)menu, (string)name, first, second);
        }

        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        internal static void AddHelp(object manager, object target, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).Add(target, htType);
        }

        internal static void AddHelpClick(object manager, object target, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).AddClick(target, htType);
        }

        internal static void SetTipInfo(object control)
        {
            // The cast target is DevExpress BaseControl, so plain WinForms controls cannot be
            // passed.
            ZalneNex.Dev.Help.TipManager.SetTipInfo((DevExpress.XtraEditors.BaseControl)control);
        }

        internal static void BeginGridRefresh(object view)
        {
            DevGrid.BeginRefresh((GridView)view);
        }

        internal static object GetGridDataSource(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
        }

        internal static object GetSortInfo(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).SortInfo;
        }

        /// <summary>
        /// The item must be a GridColumnSortInfo. The result of the collection's Add is handed back
        /// unchanged.
        /// </summary>
        internal static object AddSortInfo(object sortInfo, object item)
        {
            return ((GridColumnSortInfoCollection)sortInfo).Add((GridColumnSortInfo)item);
        }

        internal static void InitDataXpo()
        {
            DataXPO.Init();
        }

        internal static object GetXpoDataSource(object name)
        {
            return DataXPO.GetDataSource((string)name);
        }

        /// <summary>
        /// Fails the cast unless the named XPO data source is an XPServerCollectionSource; the
        /// filter, session and reload helpers below share that requirement.
        /// </summary>
        internal static void SetAllowEdit(object source, bool value)
        {
            ((DevExpress.Xpo.XPServerCollectionSource)source).AllowEdit = value;
        }

        /// <summary>
        /// In server mode the grid leaves sorting, grouping and filtering to the data source, so
        /// only visible rows are loaded instead of the whole table.
        /// </summary>
        internal static void SetServerMode(object grid, bool value)
        {
            ((DevExpress.XtraGrid.GridControl)grid).ServerMode = value;
        }

        internal static void SetGridDataSource(object grid, object source)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = source;
        }

        /// <summary>
        /// The arg goes to the single-object overload, so an object[] passed here fills only {0}
        /// with the array's type name. A format that also uses {1} throws FormatException;
        /// FormatArray exists for that case.
        /// </summary>
        internal static object FormatOne(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static bool StringNotEquals(object left, object right)
        {
            // Compares string contents ordinally. Two nulls count as equal (false), while null
            // against an empty string counts as different (true).
            return (string)left != (string)right;
        }

        internal static object StrcatWhere(object where)
        {
            return DataXPO.StrcatWhere((string)where);
        }

        internal static object FormatDateTime(object dateEdit, int mode)
        {
            return DevDateEdit.FormatDateTime((DevExpress.XtraEditors.DateEdit)dateEdit, mode);
        }

        internal static object FormatTwo(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        internal static object ConcatStrings(object left, object right)
        {
            // string.Concat treats null as empty, so ConcatStrings(null, "x") returns "x" rather
            // than throwing.
            return string.Concat((string)left, (string)right);
        }

        /// <summary>
        /// A fixed filter stays in force beneath any filter the user sets in the grid;
        /// ClearColumnsFilter clears only column filters and does not touch it.
        /// </summary>
        internal static void SetFixedFilterString(object source, object filter)
        {
            ((DevExpress.Xpo.XPServerCollectionSource)source).FixedFilterString = (string)filter;
        }

        internal static object GetSession(object source)
        {
            return ((DevExpress.Xpo.XPServerCollectionSource)source).Session;
        }

        /// <summary>
        /// Clears the session's cache of already loaded objects. Calling this before ReloadSource
        /// makes the reload build rows from fresh database values instead of reusing cached
        /// instances.
        /// </summary>
        internal static void DropIdentityMap(object session)
        {
            ((DevExpress.Xpo.Session)session).DropIdentityMap();
        }

        internal static void ReloadSource(object source)
        {
            ((DevExpress.Xpo.XPServerCollectionSource)source).Reload();
        }

        internal static void EndGridRefresh()
        {
            DevGrid.EndRefresh();
        }

        /// <summary>
        /// A column raises CustomUnboundColumnData only once its UnboundType is something other
        /// than Bound.
        /// </summary>
        internal static void SetUnboundType(object column, DevExpress.Data.UnboundColumnType type)
        {
            ((GridColumn)column).UnboundType = type;
        }

        internal static void AddCustomUnboundColumnData(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).CustomUnboundColumnData += (DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler)handler;
        }

        internal static bool IsGetData(object args)
        {
            // True when the grid asks for a value to display. False when it is handing back a
            // value the user edited, which GetColumnDataValue then reads.
            return ((DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs)args).IsGetData;
        }

        internal static int GetListSourceRowIndex(object args)
        {
            // This index points into the data source, not to a visual row handle, so it stays the
            // same when the grid is sorted or grouped.
            return ((DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs)args).ListSourceRowIndex;
        }

        internal static void SetColumnDataValue(object args, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs)args).Value = value;
        }

        internal static object GetColumnDataValue(object args)
        {
            return ((DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs)args).Value;
        }

        internal static object FormatArray(object format, object args)
        {
            // The cast to object[] picks the params overload, so FormatArray("{0}-{1}", new
            // object[] { 1, 2 }) yields "1-2". A non-array args value fails the cast.
            return string.Format((string)format, (object[])args);
        }

        internal static DateTime GetNow()
        {
            // Local time, with Kind set to Local.
            return DateTime.Now;
        }

        internal static void InitDateTime(object dateEdit, DateTime value)
        {
            DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit)dateEdit, value);
        }

        internal static void SetTextEditStyle(object repositoryItem, DevExpress.XtraEditors.Controls.TextEditStyles style)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)repositoryItem).TextEditStyle = style;
        }

        internal static object GetComboItems(object repositoryItem)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)repositoryItem).Items;
        }

        internal static int AddComboItem(object items, object item)
        {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).Add(item);
        }

        internal static void AddSelectedIndexChanged(object combo, object handler)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// DevExpress raises SelectedIndexChanged when the index actually changes, so a handler
        /// attached through AddSelectedIndexChanged also runs on this programmatic selection.
        /// </summary>
        internal static void SetSelectedIndex(object combo, int index)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedIndex = index;
        }

        internal static bool DateEquals(DateTime left, DateTime right)
        {
            // Compares ticks only and ignores Kind, so a Utc and a Local value with the same ticks
            // count as equal.
            return left == right;
        }

        internal static DateTime ParseDateTime(object text)
        {
            // Parses with the current culture. Unparseable text throws FormatException and null
            // throws ArgumentNullException.
            return DateTime.Parse((string)text);
        }

        internal static object GetEditValue(object edit)
        {
            return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
        }

        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            // ReplaceString("a-b-c", "-", "") gives "abc". A null text throws
            // NullReferenceException, an empty oldValue throws ArgumentException, and a null
            // newValue removes the matches.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        internal static void SetSelectedItem(object combo, object item)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedItem = item;
        }

        internal static void ClearColumnsFilter(object view)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).ClearColumnsFilter();
        }

        internal static int GetFocusedRowHandle(object view)
        {
            // The handle is negative for group rows and equals GridControl.InvalidRowHandle when
            // nothing is focused, for example in an empty grid.
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle;
        }

        internal static object GetRow(object view, int rowHandle)
        {
            // Returns null for an invalid or group row handle, so the result must be checked
            // before use.
            return ((DevExpress.XtraGrid.Views.Base.BaseView)view).GetRow(rowHandle);
        }

        internal static object GetMemberValue(object xpObject, object memberName)
        {
            // A null row from GetRow passes this cast as null and then throws
            // NullReferenceException on the call. So an empty grid traced through
            // GetFocusedRowHandle, GetRow and here fails at this line.
            return ((DevExpress.Xpo.XPBaseObject)xpObject).GetMemberValue((string)memberName);
        }
    }
}

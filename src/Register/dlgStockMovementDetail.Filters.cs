/*
 * Drives the stock movement detail grid from the user's side: filter editors narrow the grid,
 * navigation links open, print, export or delete movements, and static helpers set up controls
 * through object-typed arguments. The filter handlers act only while filterEnabled is true, and
 * each passes one editor's value to DevGrid.SetFilterInfo for one field. The report and delete
 * actions read ids from the grid's rows and, when a dialog or delete succeeds, call
 * dlg_trans_main.Instance.RefreshAllForm so other open forms see the change. BindNavBarLinks must
 * run once before any link does anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using eldaVex.Data;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Utility;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;
using ZalneNex.Dev;
using System.Management;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using ZalneNex.Db;
using DevExpress.XtraPrintingLinks;
using System.ComponentModel.Design;

namespace eldaVex.Register
{
    /// <summary>
    ///dlgStockMovementDetail 的摘要说明
    ///</summary>
    public partial class dlgStockMovementDetail : XtraForm, IRefresh, IPrint,IExport
    {
        void OnExportButtonClick(object sender, EventArgs e) {
            this.Export();
        }

        /// <summary>
        /// Despite the handler's name, this opens the help page for HelpType.销售明细 through
        /// HelpManager and exports nothing.
        /// </summary>
        void OnExportDetailClick(object sender, EventArgs e) {
            HelpManager.Instance.ShowHelp(this, HelpType.销售明细);
        }

        /// <summary>
        /// When filterEnabled is false the change is ignored and the grid's current filter stays as
        /// it was, so editors can be filled without re-filtering each time.
        /// </summary>
        void OnComboFilterChanged(object sender, EventArgs e) {
            if (this.filterEnabled == false) {
                return;
            }
            // The same field name goes in as the filter field and as the only entry in the field
            // list, so the combo's value is matched against that one column.
            DevGrid.SetFilterInfo(this.gridView, this.cboFilter2, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162) });
        }

        void OnFirstTextFilterChanged(object sender, EventArgs e) {
            if (this.filterEnabled == false) {
                return;
            }
            // Same pattern as the combo filter, but driven by txtFilter1 against its own single
            // column.
            DevGrid.SetFilterInfo(this.gridView, this.txtFilter1, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368) });
        }

        void OnOtherFilterChanged1(object sender, EventArgs e) {
        }

        void OnOtherFilterChanged2(object sender, EventArgs e) {
        }

        void OnOtherFilterChanged3(object sender, EventArgs e) {
        }

        void OnSecondTextFilterChanged(object sender, EventArgs e) {
            if (this.filterEnabled == false) {
                return;
            }
            DevGrid.SetFilterInfo(this.gridView, this.txtFilter2, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464) });
        }

        /// <summary>
        /// Opens dlgStockMovement with 0 rather than a row key, and refreshes every form only if
        /// the dialog reports true.
        /// </summary>
        void ShowReport() {
            if (dlgStockMovement.Show(0)) {
                dlg_trans_main.Instance.RefreshAllForm();
            }
        }

        /// <summary>
        /// With no focused data row, nothing opens; otherwise three int columns pick which dialog
        /// to show.
        /// </summary>
        void ShowFocusedRowReport() {
            DataRow focusRow = this.gridView.GetFocusedDataRow();
            if (focusRow == null) {
                return;
            }
            // Each cast to int throws InvalidCastException if the cell holds DBNull or a non-int
            // value, so these columns must be filled for every row.
            int typeCode = (int)focusRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868)];
            int key = (int)focusRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80648)];
            int flag = (int)focusRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80672)];
            // Type codes 3 and 7 with flag 1 open dlgAdjustInventory3 instead of the movement
            // dialog: typeCode 7, flag 1 goes here; typeCode 7, flag 0 falls through to
            // dlgStockMovement.Show(key).
            if ((typeCode == 3 || typeCode == 7) && flag == 1) {
                if (eldaVex.Basic.dlgAdjustInventory3.Show(0)) {
                    dlg_trans_main.Instance.RefreshAllForm();
                }
                return;
            }
            if (dlgStockMovement.Show(key)) {
                dlg_trans_main.Instance.RefreshAllForm();
            }
        }

        /// <summary>
        /// Guards run in a fixed order and any failure stops silently, except an empty selection,
        /// which shows an error: the o05CMDfjjOW(596) check, the Movement_Delete power, the
        /// selection count, CanUse, then a yes/no question.
        /// </summary>
        void DeleteSelectedMovements() {
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(596)) {
                return;
            }
            if (!DataUser.HasPower(eldaVex.Data.PowerType.Movement_Delete)) {
                return;
            }
            // The count is checked before CanUse and the confirmation, so the user is never asked
            // to confirm deleting nothing.
            if (this.gridView.SelectedRowsCount == 0) {
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80690));
                return;
            }
            if (!dlg_trans_main.Instance.CanUse()) {
                return;
            }
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80754))) {
                return;
            }
            // Selected row handles can include group rows, whose cell value is not an int; those
            // are skipped by the type test below.
            int[] selectedRows = this.gridView.GetSelectedRows();
            List<int> ids = new List<int>();
            foreach (int rowHandle in selectedRows) {
                object rowValue = this.gridView.GetRowCellValue(rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80648));
                if (rowValue is int) {
                    int id = (int)rowValue;
                    // Several selected rows may share one id; the Contains check keeps each id
                    // once, so rows 5, 9 and 12 holding ids 40, 40 and 41 yield {40, 41}.
                    if (!ids.Contains(id)) {
                        ids.Add(id);
                    }
                }
            }
            // All ids are deleted inside one transaction, so either every movement goes or none
            // does.
            DataMgrSql.Instance.BeginTrans();
            // Commit and the form refresh happen only when DeleteMovement returns true; a false
            // result rolls back and shows an error instead.
            if (eldaVex.Data.DataCRUD.DeleteMovement(ids.ToArray())) {
                DataMgrSql.Instance.Commit();
                dlg_trans_main.Instance.RefreshAllForm();
                ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80880));
            } else {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80928));
            }
        }

        /// <summary>
        /// Despite its name, this opens the help page for HelpType.销售统计 rather than exporting.
        /// </summary>
        void ExportSummary() {
            HelpManager.Instance.ShowHelp(this, HelpType.销售统计);
        }

        /// <summary>
        /// Each += adds another handler, so calling this twice would make every link run its action
        /// twice per click.
        /// </summary>
        void BindNavBarLinks() {
            this.navItem1.LinkClicked += new NavBarLinkEventHandler(this.OnReportLinkClicked);
            this.navItem2.LinkClicked += new NavBarLinkEventHandler(this.OnFocusedRowReportLinkClicked);
            this.navItem3.LinkClicked += new NavBarLinkEventHandler(this.OnDeleteLinkClicked);
            this.navItem4.LinkClicked += new NavBarLinkEventHandler(this.OnPrintPreviewLinkClicked);
            this.navItem5.LinkClicked += new NavBarLinkEventHandler(this.OnExportLinkClicked);
            this.navItem6.LinkClicked += new NavBarLinkEventHandler(this.OnExportSummaryLinkClicked);
        }

        void OnReportLinkClicked(object sender, NavBarLinkEventArgs e) {
            ShowReport();
        }
        void OnFocusedRowReportLinkClicked(object sender, NavBarLinkEventArgs e) {
            ShowFocusedRowReport();
        }
        void OnDeleteLinkClicked(object sender, NavBarLinkEventArgs e) {
            DeleteSelectedMovements();
        }
        void OnPrintPreviewLinkClicked(object sender, NavBarLinkEventArgs e) {
            // Print is called with true, the argument this form passes for its print preview link.
            Print(true);
        }
        void OnExportLinkClicked(object sender, NavBarLinkEventArgs e) {
            Export();
        }
        void OnExportSummaryLinkClicked(object sender, NavBarLinkEventArgs e) {
            ExportSummary();
        }
        /// <summary>
        /// The cast throws InvalidCastException when target does not implement IDisposable; the
        /// same holds for each helper below with its own cast type.
        /// </summary>
        internal static void DisposeObject(object target) {
            ((IDisposable)(target)).Dispose();
        }
        /// <summary>
        /// Calls this form's Dispose(bool) on target, which must be a dlgStockMovementDetail.
        /// </summary>
        internal static void DisposeForm(object target, bool disposing) {
            ((dlgStockMovementDetail)(target)).Dispose(disposing);
        }
        internal static bool AlwaysTrue() {
            return true;
        }
        internal static bool AlwaysFalse() {
            return false;
        }
        /// <summary>
        /// These helpers take object-typed arguments and cast them to the concrete control, view or
        /// option type before touching one member.
        /// </summary>
        internal static void BeginInitObject(object target) {
            ((ISupportInitialize)(target)).BeginInit();
        }
        internal static void SuspendControlLayout(object target) {
            ((Control)(target)).SuspendLayout();
        }
        /// <summary>
        /// Returns the editor's Properties object typed as object, so callers must cast it back
        /// before setting options.
        /// </summary>
        internal static object GetCheckEditProperties(object target) {
            return ((CheckEdit)(target)).Properties;
        }
        internal static object GetTextEditProperties(object target) {
            return ((TextEdit)(target)).Properties;
        }
        internal static object GetComboBoxEditProperties(object target) {
            return ((ComboBoxEdit)(target)).Properties;
        }
        internal static object GetDateEditProperties(object target) {
            return ((DateEdit)(target)).Properties;
        }
        /// <summary>
        /// Reads VistaTimeProperties from a RepositoryItemDateEdit, not from a DateEdit control, so
        /// it needs the repository item, such as the one GetDateEditProperties returns.
        /// </summary>
        internal static object GetVistaTimeProperties(object target) {
            return ((RepositoryItemDateEdit)(target)).VistaTimeProperties;
        }
        internal static void SuspendFormLayout(object target) {
            ((XtraForm)(target)).SuspendLayout();
        }
        /// <summary>
        /// menu must be a ContextMenuStrip or null; a null assignment clears the control's menu.
        /// </summary>
        internal static void SetContextMenuStrip(object target, object menu) {
            ((Control)(target)).ContextMenuStrip = (ContextMenuStrip)(menu);
        }
        internal static void SetDock(object target, DockStyle dock) {
            ((Control)(target)).Dock = dock;
        }
        internal static void SetLocation(object target, Point location) {
            ((Control)(target)).Location = location;
        }
        /// <summary>
        /// view must derive from BaseView; the grid then shows that view as its main view.
        /// </summary>
        internal static void SetMainView(object target, object view) {
            ((GridControl)(target)).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)(view);
        }
        internal static void SetControlName(object target, object name) {
            ((Control)(target)).Name = (string)(name);
        }
        internal static void SetControlSize(object target, Size size) {
            ((Control)(target)).Size = size;
        }
        internal static void SetTabIndex(object target, int tabIndex) {
            ((Control)(target)).TabIndex = tabIndex;
        }
        internal static object GetViewCollection(object target) {
            return ((GridControl)(target)).ViewCollection;
        }
        /// <summary>
        /// views must be an actual BaseView[] array; a List or other collection fails the cast.
        /// </summary>
        internal static void AddViews(object target, object views) {
            ((ViewRepositoryCollection)(target)).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])(views));
        }
        internal static object GetToolStripItems(object target) {
            return ((ToolStrip)(target)).Items;
        }
        /// <summary>
        /// items must be a ToolStripItem[] and target the collection from GetToolStripItems, not
        /// the ToolStrip itself.
        /// </summary>
        internal static void AddToolStripItems(object target, object items) {
            ((ToolStripItemCollection)(target)).AddRange((ToolStripItem[])(items));
        }
        internal static void SetToolStripItemName(object target, object name) {
            ((ToolStripItem)(target)).Name = (string)(name);
        }
        internal static void SetToolStripItemSize(object target, Size size) {
            ((ToolStripItem)(target)).Size = size;
        }
        internal static void SetToolStripItemText(object target, object text) {
            ((ToolStripItem)(target)).Text = (string)(text);
        }
        internal static void SetShortcutKeys(object target, Keys keys) {
            ((ToolStripMenuItem)(target)).ShortcutKeys = keys;
        }
        /// <summary>
        /// Columns belong to a ColumnView, so this works for GridView and other column views alike,
        /// and pairs with AddColumns below.
        /// </summary>
        internal static object GetColumns(object target) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)(target)).Columns;
        }
        internal static void AddColumns(object target, object columns) {
            ((GridColumnCollection)(target)).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])(columns));
        }
        internal static void SetViewGridControl(object target, object gridControl) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)(target)).GridControl = (GridControl)(gridControl);
        }
        internal static void SetViewName(object target, object name) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)(target)).Name = (string)(name);
        }
        internal static object GetOptionsSelection(object target) {
            return ((GridView)(target)).OptionsSelection;
        }
        /// <summary>
        /// target is the selection options object from GetOptionsSelection, not the GridView
        /// itself.
        /// </summary>
        internal static void SetMultiSelect(object target, bool value) {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)(target)).MultiSelect = value;
        }
        internal static object GetOptionsView(object target) {
            return ((GridView)(target)).OptionsView;
        }
        /// <summary>
        /// target here and in the two setters below is the GridOptionsView from GetOptionsView.
        /// </summary>
        internal static void SetColumnAutoWidth(object target, bool value) {
            ((GridOptionsView)(target)).ColumnAutoWidth = value;
        }
        internal static void SetShowFooter(object target, bool value) {
            ((GridOptionsView)(target)).ShowFooter = value;
        }
        internal static void SetShowGroupPanel(object target, bool value) {
            ((GridOptionsView)(target)).ShowGroupPanel = value;
        }
        internal static void SetColumnCaption(object target, object caption) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(target)).Caption = (string)(caption);
        }
        internal static void SetColumnFieldName(object target, object fieldName) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(target)).FieldName = (string)(fieldName);
        }
        internal static void SetColumnName(object target, object name) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(target)).Name = (string)(name);
        }
        internal static void SetColumnVisible(object target, bool visible) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(target)).Visible = visible;
        }
        internal static void SetColumnVisibleIndex(object target, int index) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(target)).VisibleIndex = index;
        }
        internal static void SetColumnWidth(object target, int width) {
            ((DevExpress.XtraGrid.Columns.GridColumn)(target)).Width = width;
        }
        /// <summary>
        /// Returns the column's FormatInfo, which SetFormatString and SetFormatType then change in
        /// place.
        /// </summary>
        internal static object GetColumnDisplayFormat(object target) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(target)).DisplayFormat;
        }
        internal static void SetFormatString(object target, object formatString) {
            ((FormatInfo)(target)).FormatString = (string)(formatString);
        }
        internal static void SetFormatType(object target, DevExpress.Utils.FormatType formatType) {
            ((FormatInfo)(target)).FormatType = formatType;
        }
        /// <summary>
        /// Returns the column's GridSummaryItem for SetSummaryDisplayFormat and SetSummaryType,
        /// which set its format and summary kind.
        /// </summary>
        internal static object GetColumnSummaryItem(object target) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(target)).SummaryItem;
        }
        internal static void SetSummaryDisplayFormat(object target, object displayFormat) {
            ((GridSummaryItem)(target)).DisplayFormat = (string)(displayFormat);
        }
        internal static void SetSummaryType(object target, DevExpress.Data.SummaryItemType summaryType) {
            ((GridSummaryItem)(target)).SummaryType = summaryType;
        }
        /// <summary>
        /// Returns the column's cell appearance object, typed as object, for the caller to cast and
        /// style.
        /// </summary>
        internal static object GetColumnAppearanceCell(object target) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(target)).AppearanceCell;
        }
    }
}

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
using TlZ78YxAjhmlt9w5bJ;
using ZalneNex.Utility;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;
using ZalneNex.Printer;
using ZalneNex.Dev;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using System.Management;
using NPOI.SS.Util;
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
        /// Uses the detail help type, while ExportSummary below passes the summary type; the other
        /// arguments are the same.
        /// </summary>
        void OnExportDetailClick(object sender, EventArgs e) {
            H0MX1jzvFn2k3pj7WUW(lKKletOrjC9XN7WiR9N(), this, HelpType.销售明细);
        }

        /// <summary>
        /// Every filter handler returns at once while the flag is false, so filter changes made
        /// before the flag is set do not filter the grid. Each handler passes the same field name
        /// both as the target field and as the one-item field list.
        /// </summary>
        void OnComboFilterChanged(object sender, EventArgs e) {
            if (this.SMJTUMYX1J == false) {
                return;
            }
            this.nPjiFfznrTqb3rErYCO(this.XtrX7O8dSR, this.t1DTdJ3nsw, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162) });
        }

        void OnFirstTextFilterChanged(object sender, EventArgs e) {
            if (this.SMJTUMYX1J == false) {
                return;
            }
            this.nPjiFfznrTqb3rErYCO(this.XtrX7O8dSR, this.ulaTvQSFqc, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368) });
        }

        /// <summary>
        /// These three handlers are left empty, so changing those editors does not filter the grid.
        /// </summary>
        void OnOtherFilterChanged1(object sender, EventArgs e) {
        }

        void OnOtherFilterChanged2(object sender, EventArgs e) {
        }

        void OnOtherFilterChanged3(object sender, EventArgs e) {
        }

        void OnSecondTextFilterChanged(object sender, EventArgs e) {
            if (this.SMJTUMYX1J == false) {
                return;
            }
            this.nPjiFfznrTqb3rErYCO(this.XtrX7O8dSR, this.zcvTbE9Vbo, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464) });
        }

        /// <summary>
        /// Opens the report at key 0 and refreshes the grid only when that call returns true, so a
        /// cancelled or failed report leaves the grid as it is.
        /// </summary>
        void ShowReport() {
            if (WW5Nlrz2ADocZLk3nDv(0)) {
                CpgpmKzlpl9WFAkgXaR(YWKKB4On2qGGXd22E4r());
            }
        }

        /// <summary>
        /// Reads three integer fields from the focused row; the casts assume each field holds a
        /// boxed int, so a DBNull or other type throws InvalidCastException.
        /// </summary>
        void ShowFocusedRowReport() {
            // With no focused row there is nothing to show, so the method returns before reading
            // any field.
            DataRow focusRow = (DataRow)Kg3gAfOwGXKNiS46pkb(this.XtrX7O8dSR);
            if (focusRow == null) {
                return;
            }
            // Rows with type code 3 or 7 and flag 1 take a separate path with the row key and a
            // second argument of 0; every other row goes through the same call as the plain
            // report, but with the row key in place of 0.
            int typeCode = (int)ShSR3gO6Ymyb6fryG8q(focusRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868));
            int key = (int)ShSR3gO6Ymyb6fryG8q(focusRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80648));
            int flag = (int)ShSR3gO6Ymyb6fryG8q(focusRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80672));
            if ((typeCode == 3 || typeCode == 7) && flag == 1) {
                if (lJTBVRzjHYFv4KKORfL(key, 0)) {
                    CpgpmKzlpl9WFAkgXaR(YWKKB4On2qGGXd22E4r());
                }
                return;
            }
            if (WW5Nlrz2ADocZLk3nDv(key)) {
                CpgpmKzlpl9WFAkgXaR(YWKKB4On2qGGXd22E4r());
            }
        }

        /// <summary>
        /// The checks run in a fixed order, and each can end the method before anything is deleted:
        /// a gate at the start, the delete permission, a non-empty selection, a check on the form,
        /// then the user's confirmation. The transaction opens only after all of them pass.
        /// </summary>
        void DeleteSelectedMovements() {
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(596)) {
                return;
            }
            if (!sgJm3Azx3pMQ8auZxQm(eldaVex.Data.PowerType.Movement_Delete)) {
                return;
            }
            // An empty selection shows a message and returns instead of calling the delete with no
            // ids.
            if (WRFWwKzJMb8vHxZnMIB(this.XtrX7O8dSR) == 0) {
                xoH1X0OOixQSdrdrxsO(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80690));
                return;
            }
            if (!qCFwGIzo8sXCcdbXRPG(YWKKB4On2qGGXd22E4r())) {
                return;
            }
            // Returning false here means the user declined, and nothing has been changed yet.
            if (!KMwhe7zRxHVw2wORVRQ(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80754))) {
                return;
            }
            // Row handles are mapped to ids, and duplicates are dropped so each movement is passed
            // once. A row whose id field is not a boxed int is skipped rather than throwing; if
            // every row is skipped, the delete is still called with an empty array.
            int[] selectedRows = (int[])uoHhvszqgNLN1iaqQ3E(this.XtrX7O8dSR);
            List<int> ids = new List<int>();
            foreach (int rowHandle in selectedRows) {
                object rowValue = V0aEtFOds52SHndRac3(this.XtrX7O8dSR, rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80648));
                if (rowValue is int) {
                    int id = (int)rowValue;
                    if (!ids.Contains(id)) {
                        ids.Add(id);
                    }
                }
            }
            // The transaction opens just before the delete, so every earlier return leaves no
            // transaction open.
            ioGIFKzFChMXt2KdU0b(z3iPDROm9sMAwQHC9ce());
            // Commits and refreshes the grid on success, and rolls back and shows an error
            // otherwise. Exceptions thrown by the delete are not caught here, so one would leave
            // the transaction neither committed nor rolled back.
            if (eldaVex.Data.DataCRUD.DeleteMovement((int[])OhFJEszNpaH8NXdKVk0(ids))) {
                r6vLHczkkK8hGTqGu53(z3iPDROm9sMAwQHC9ce());
                CpgpmKzlpl9WFAkgXaR(YWKKB4On2qGGXd22E4r());
                LRyee9zHwysYtKxm531(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80880));
            } else {
                Gm9kTfzZDOEKGk4nPdx(z3iPDROm9sMAwQHC9ce());
                xoH1X0OOixQSdrdrxsO(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80928));
            }
        }

        void ExportSummary() {
            H0MX1jzvFn2k3pj7WUW(lKKletOrjC9XN7WiR9N(), this, HelpType.销售统计);
        }

        /// <summary>
        /// Each navigation link is bound to a single handler; calling this again would bind the
        /// handlers a second time, and each click would then run its action twice.
        /// </summary>
        void BindNavBarLinks() {
            P0oG86zaxh7FtBNUJgM(this.iwfTV39J6X, new NavBarLinkEventHandler(this.OnReportLinkClicked));
            P0oG86zaxh7FtBNUJgM(this.tO1TjMewWP, new NavBarLinkEventHandler(this.OnFocusedRowReportLinkClicked));
            P0oG86zaxh7FtBNUJgM(this.qwgTeI7Ur1, new NavBarLinkEventHandler(this.OnDeleteLinkClicked));
            P0oG86zaxh7FtBNUJgM(this.jGPTJlKLL0, new NavBarLinkEventHandler(this.OnPrintPreviewLinkClicked));
            P0oG86zaxh7FtBNUJgM(this.im1TZp8Vv4, new NavBarLinkEventHandler(this.OnExportLinkClicked));
            P0oG86zaxh7FtBNUJgM(this.ujSTXntkVw, new NavBarLinkEventHandler(this.OnExportSummaryLinkClicked));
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
        /// <summary>
        /// Passing true asks Print for the preview path rather than direct printing.
        /// </summary>
        void OnPrintPreviewLinkClicked(object sender, NavBarLinkEventArgs e) {
            Print(true);
        }
        void OnExportLinkClicked(object sender, NavBarLinkEventArgs e) {
            Export();
        }
        void OnExportSummaryLinkClicked(object sender, NavBarLinkEventArgs e) {
            ExportSummary();
        }
        /// <summary>
        /// The static helpers below cast their object argument to the expected control or option
        /// type, so passing a different type throws InvalidCastException.
        /// </summary>
        internal static void DisposeObject(object target) {
            ((IDisposable)(target)).Dispose();
        }
        internal static void DisposeForm(object target, bool disposing) {
            ((dlgStockMovementDetail)(target)).Dispose(disposing);
        }
        /// <summary>
        /// Returns a constant and reads no state.
        /// </summary>
        internal static bool AlwaysTrue() {
            return true;
        }
        /// <summary>
        /// Returns a constant and reads no state.
        /// </summary>
        internal static bool AlwaysFalse() {
            return false;
        }
        internal static void BeginInitObject(object target) {
            ((ISupportInitialize)(target)).BeginInit();
        }
        internal static void SuspendControlLayout(object target) {
            ((Control)(target)).SuspendLayout();
        }
        /// <summary>
        /// Returns the editor's Properties object typed as object, so callers have to cast it back
        /// before use.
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
        internal static object GetVistaTimeProperties(object target) {
            return ((RepositoryItemDateEdit)(target)).VistaTimeProperties;
        }
        internal static void SuspendFormLayout(object target) {
            ((XtraForm)(target)).SuspendLayout();
        }
        internal static void SetContextMenuStrip(object target, object menu) {
            ((Control)(target)).ContextMenuStrip = (ContextMenuStrip)(menu);
        }
        internal static void SetDock(object target, DockStyle dock) {
            ((Control)(target)).Dock = dock;
        }
        internal static void SetLocation(object target, Point location) {
            ((Control)(target)).Location = location;
        }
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
        /// AddRange expects a BaseView array; any other array type fails the cast.
        /// </summary>
        internal static void AddViews(object target, object views) {
            ((ViewRepositoryCollection)(target)).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])(views));
        }
        internal static object GetToolStripItems(object target) {
            return ((ToolStrip)(target)).Items;
        }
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
        internal static object GetColumns(object target) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)(target)).Columns;
        }
        /// <summary>
        /// AddRange expects a GridColumn array; any other array type fails the cast.
        /// </summary>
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
        /// With MultiSelect on, several rows can be selected, and DeleteSelectedMovements then
        /// deletes every one of them.
        /// </summary>
        internal static void SetMultiSelect(object target, bool value) {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)(target)).MultiSelect = value;
        }
        internal static object GetOptionsView(object target) {
            return ((GridView)(target)).OptionsView;
        }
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
        internal static object GetColumnDisplayFormat(object target) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(target)).DisplayFormat;
        }
        internal static void SetFormatString(object target, object formatString) {
            ((FormatInfo)(target)).FormatString = (string)(formatString);
        }
        internal static void SetFormatType(object target, DevExpress.Utils.FormatType formatType) {
            ((FormatInfo)(target)).FormatType = formatType;
        }
        internal static object GetColumnSummaryItem(object target) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(target)).SummaryItem;
        }
        internal static void SetSummaryDisplayFormat(object target, object displayFormat) {
            ((GridSummaryItem)(target)).DisplayFormat = (string)(displayFormat);
        }
        /// <summary>
        /// Sets the aggregate shown in the column's footer summary, which only appears when
        /// ShowFooter is on.
        /// </summary>
        internal static void SetSummaryType(object target, DevExpress.Data.SummaryItemType summaryType) {
            ((GridSummaryItem)(target)).SummaryType = summaryType;
        }
        internal static object GetColumnAppearanceCell(object target) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)(target)).AppearanceCell;
        }
    }
}

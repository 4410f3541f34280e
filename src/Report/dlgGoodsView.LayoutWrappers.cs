/*
 * Holds a few event handlers for the goods-view form, plus a long run of static one-line helpers.
 * Each helper casts an object argument to a WinForms or DevExpress type, then reads one property,
 * sets one property, adds a range or subscribes one handler. The handlers pass the grid view and
 * its row data through helper calls, gate work on boolean checks and, on a chosen condition, apply
 * cell appearance to a fixed set of banded columns. In every helper a wrong target type throws
 * InvalidCastException at the cast, and a null target throws NullReferenceException when the
 * member is reached.
 */
namespace eldaVex.Report
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Xpo.Metadata;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex.Interface;
    using eldaVex.Administraton;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class dlgGoodsView : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Has three early returns, so the final call runs only when a row object exists and both
        /// checks pass; sender and e are ignored.
        /// </summary>
        private void ProcessFocusedRow(object sender, EventArgs e)
        {
            // Because of the as cast, any result that is not an XPDataTableObject, including null,
            // becomes null and ends the handler.
            XPDataTableObject obj2 = hSDfNKljieieElqeMZC7(gridView, yrtfWCljC6ynky1Icr8F(gridView)) as XPDataTableObject;
            if (obj2 == null)
            {
                return;
            }
            // The argument of this check comes from the same call that feeds the next condition,
            // so that call runs at least once here and again below.
            if (!L7UruSlxdBtJPrMgDFqZ(TFZaGhlxL7TLSI71r7Wh()))
            {
                return;
            }
            // The (int) cast unboxes the value read from the row, so it must be a boxed int; any
            // other boxed type throws InvalidCastException and null throws NullReferenceException.
            if (gqm0hZlx6ac8CWQ6ZeZn(TFZaGhlxL7TLSI71r7Wh(), (int) SusRjqljejOBaj1kDhvK(obj2, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(0xeb0e))))
            {
                qb6Vemlx1pU1yYEO8di2(obj2);
            }
        }

        /// <summary>
        /// Applies one flag across a fixed group of banded columns by calling SetColumnAppearance
        /// on each, so all columns in the group end up with the same setting.
        /// </summary>
        private void SetColumnsAppearance(bool process)
        {
            // When this check on the constant 0x2d4 returns false, no column is touched, whatever
            // value process has.
            if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(0x2d4))
            {
                return;
            }
            // The array length must match the number of assignments below; adding a column means
            // raising the size and adding an index.
            BandedGridColumn[] columnArray2 = new BandedGridColumn[14];
            columnArray2[0] = colStockQuantity;
            columnArray2[1] = gCv5dpPRd2;
            columnArray2[2] = colLatestCost;
            columnArray2[3] = qu7wQrbA4X;
            columnArray2[4] = colBondQuantity;
            columnArray2[5] = SY45PQ9Kqk;
            columnArray2[6] = xE25AM5sOE;
            columnArray2[7] = colProfitRate;
            columnArray2[8] = lONwWpivS1;
            columnArray2[9] = qdf5N7wknm;
            columnArray2[10] = OtT5RyH4bK;
            columnArray2[11] = RVb5n1Ap92;
            columnArray2[12] = KX15Dhcs6J;
            columnArray2[13] = flZwtTJEQ4;
            // Columns are handled in array order, from colStockQuantity through flZwtTJEQ4,
            // fourteen in all.
            foreach (BandedGridColumn column in columnArray2)
            {
                SetColumnAppearance(column, process);
            }
        }

        private void SetColumnAppearance(BandedGridColumn column, bool process)
        {
            // The options call runs for both values of process, so passing false still reaches the
            // options object, while the two calls below are skipped and their targets keep what
            // they held before.
            P2cn9dl2gWJ6XSmib9uq(column.AppearanceCell.Options, process);
            if (!process)
            {
                return;
            }
            // Both calls receive a value built from three equal arguments: 0xe0 (224) for this
            // call and 0xc0 (192) for the next one.
            vxvIR7l2PwPvEcdkhDI0(column.AppearanceCell, nwvTxUl2C7AqsDNXnZv8(0xe0, 0xe0, 0xe0));
            sax0t2lxOJwv8MVE06iA(column.AppearanceCell, nwvTxUl2C7AqsDNXnZv8(0xc0, 0xc0, 0xc0));
        }

        private void goodsView_FormClosed(object sender, EventArgs e)
        {
            // Hands the grid view to a helper when the form closes, so whatever it does happens
            // after the form is closed and not while it is still open.
            VE4SbAlxz4eT7bXuMJP6(gridView);
        }

        private void btnCategories_Click(object sender, EventArgs e)
        {
            dlgCategories categories = new dlgCategories();
            // AttachDoubleClickHandler runs only when the dialog result is DialogResult.OK; every
            // other result leaves the form as it was.
            if (sr24mslJpAP7fHCn22LY(categories) == DialogResult.OK)
            {
                AttachDoubleClickHandler();
            }
        }

        /// <summary>
        /// Any tool strip item wired to this handler makes the same call, because the sender is not
        /// looked at.
        /// </summary>
        private void toolStripItem_Click(object sender, EventArgs e)
        {
            zLOUGCdQNS();
        }

        /// <summary>
        /// Lets callers outside the type pass any IDisposable as a plain object; a non-disposable
        /// target throws at the cast.
        /// </summary>
        internal static void DisposeObject(object target)
        {
            ((IDisposable) target).Dispose();
        }

        /// <summary>
        /// Sits inside the class, so it can reach the protected Dispose(bool) of the given
        /// dlgGoodsView instance.
        /// </summary>
        internal static void DisposeForm(object target, bool disposing)
        {
            ((dlgGoodsView) target).Dispose(disposing);
        }

        internal static void BeginInitObject(object target)
        {
            ((ISupportInitialize) target).BeginInit();
        }

        internal static void SuspendControlLayout(object target)
        {
            ((Control) target).SuspendLayout();
        }

        /// <summary>
        /// Returns the editor's Properties typed as object, so callers must cast again before
        /// setting any property on it.
        /// </summary>
        internal static object GetCheckedComboProperties(object target)
        {
            return ((CheckedComboBoxEdit) target).Properties;
        }

        internal static object GetComboBoxProperties(object target)
        {
            return ((ComboBoxEdit) target).Properties;
        }

        internal static object GetTextEditProperties(object target)
        {
            return ((TextEdit) target).Properties;
        }

        internal static void SuspendFormLayout(object target)
        {
            ((XtraForm) target).SuspendLayout();
        }

        /// <summary>
        /// A null value passes the cast and is stored, which leaves the control with no context
        /// menu.
        /// </summary>
        internal static void SetContextMenuStrip(object target, object value)
        {
            ((Control) target).ContextMenuStrip = (ContextMenuStrip) value;
        }

        internal static void SetDock(object target, DockStyle value)
        {
            ((Control) target).Dock = value;
        }

        internal static void SetLocation(object target, Point value)
        {
            ((Control) target).Location = value;
        }

        /// <summary>
        /// The value must be a BaseView; for example a BandedGridView passes, since it derives from
        /// it.
        /// </summary>
        internal static void SetMainView(object target, object value)
        {
            ((GridControl) target).MainView = (BaseView) value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control) target).Name = (string) value;
        }

        internal static void SetControlSize(object target, Size value)
        {
            ((Control) target).Size = value;
        }

        internal static void SetTabIndex(object target, int value)
        {
            ((Control) target).TabIndex = value;
        }

        internal static object GetViewCollection(object target)
        {
            return ((GridControl) target).ViewCollection;
        }

        /// <summary>
        /// Array covariance lets a GridView[] or BandedGridView[] pass the cast to BaseView[], but
        /// an object[] holding views does not.
        /// </summary>
        internal static void AddViews(object target, object value)
        {
            ((ViewRepositoryCollection) target).AddRange((BaseView[]) value);
        }

        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip) target).Items;
        }

        internal static void AddToolStripItems(object target, object value)
        {
            ((ToolStripItemCollection) target).AddRange((ToolStripItem[]) value);
        }

        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem) target).Name = (string) value;
        }

        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem) target).Size = value;
        }

        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem) target).Text = (string) value;
        }

        /// <summary>
        /// If value is null the += leaves the handler list unchanged, and a non-EventHandler
        /// delegate throws at the cast.
        /// </summary>
        internal static void AddToolStripItemClick(object target, object value)
        {
            ((ToolStripItem) target).Click += (EventHandler) value;
        }

        internal static object GetDropDownItems(object target)
        {
            return ((ToolStripDropDownItem) target).DropDownItems;
        }

        internal static void SetShortcutKeys(object target, Keys value)
        {
            ((ToolStripMenuItem) target).ShortcutKeys = value;
        }

        internal static object GetBands(object target)
        {
            return ((BandedGridView) target).Bands;
        }

        internal static void AddBands(object target, object value)
        {
            ((GridBandCollection) target).AddRange((GridBand[]) value);
        }

        internal static object GetBandedColumns(object target)
        {
            return ((BandedGridView) target).Columns;
        }

        internal static void AddBandedColumns(object target, object value)
        {
            ((BandedGridColumnCollection) target).AddRange((BandedGridColumn[]) value);
        }

        internal static void SetGridControl(object target, object value)
        {
            ((BaseView) target).GridControl = (GridControl) value;
        }

        internal static void SetViewName(object target, object value)
        {
            ((BaseView) target).Name = (string) value;
        }

        internal static object GetOptionsSelection(object target)
        {
            // The result is typed as object; SetMultiSelect casts it to the base
            // ColumnViewOptionsSelection, which a grid view's selection options satisfy.
            return ((GridView) target).OptionsSelection;
        }

        internal static void SetMultiSelect(object target, bool value)
        {
            ((ColumnViewOptionsSelection) target).MultiSelect = value;
        }

        internal static object GetOptionsView(object target)
        {
            // The target must be a BandedGridView here, while the setters below accept the
            // returned object as GridOptionsView, the type its options derive from.
            return ((BandedGridView) target).OptionsView;
        }

        internal static void SetColumnAutoWidth(object target, bool value)
        {
            ((GridOptionsView) target).ColumnAutoWidth = value;
        }

        internal static void SetShowFooter(object target, bool value)
        {
            ((GridOptionsView) target).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object target, bool value)
        {
            ((GridOptionsView) target).ShowGroupPanel = value;
        }

        internal static void AddViewDoubleClick(object target, object value)
        {
            ((BaseView) target).DoubleClick += (EventHandler) value;
        }

        internal static object GetBandAppearanceHeader(object target)
        {
            return ((GridBand) target).AppearanceHeader;
        }

        internal static object GetAppearanceOptions(object target)
        {
            // Reads Options from an AppearanceObject; the cell appearance path uses
            // GetAppearanceExOptions for AppearanceObjectEx.
            return ((AppearanceObject) target).Options;
        }

        internal static void SetUseTextOptions(object target, bool value)
        {
            ((AppearanceOptions) target).UseTextOptions = value;
        }

        internal static object GetTextOptions(object target)
        {
            return ((AppearanceObject) target).TextOptions;
        }

        internal static void SetHAlignment(object target, HorzAlignment value)
        {
            ((TextOptions) target).HAlignment = value;
        }

        internal static void SetBandCaption(object target, object value)
        {
            ((GridBand) target).Caption = (string) value;
        }

        internal static object GetBandColumns(object target)
        {
            return ((GridBand) target).Columns;
        }

        /// <summary>
        /// Adds a single column, unlike the AddRange-based helpers, so the value must be one
        /// BandedGridColumn and not an array.
        /// </summary>
        internal static void AddBandColumn(object target, object value)
        {
            ((GridBandColumnCollection) target).Add((BandedGridColumn) value);
        }

        internal static void SetBandName(object target, object value)
        {
            ((GridBand) target).Name = (string) value;
        }

        internal static void SetBandWidth(object target, int value)
        {
            ((GridBand) target).Width = value;
        }

        internal static object GetAppearanceCell(object target)
        {
            return ((GridColumn) target).AppearanceCell;
        }

        internal static object GetAppearanceExOptions(object target)
        {
            return ((AppearanceObjectEx) target).Options;
        }

        internal static object GetColumnAppearanceHeader(object target)
        {
            return ((GridColumn) target).AppearanceHeader;
        }

        internal static void SetColumnCaption(object target, object value)
        {
            ((GridColumn) target).Caption = (string) value;
        }

        internal static void SetColumnFieldName(object target, object value)
        {
            ((GridColumn) target).FieldName = (string) value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((GridColumn) target).Name = (string) value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((GridColumn) target).Width = value;
        }

        internal static void SetColumnVisible(object target, bool value)
        {
            ((GridColumn) target).Visible = value;
        }

        internal static object GetSummaryItem(object target)
        {
            // The returned summary item is meant for the three summary setters, which cast it to
            // GridSummaryItem.
            return ((GridColumn) target).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object target, object value)
        {
            ((GridSummaryItem) target).DisplayFormat = (string) value;
        }

        internal static void SetSummaryFieldName(object target, object value)
        {
            ((GridSummaryItem) target).FieldName = (string) value;
        }

        internal static void SetSummaryType(object target, SummaryItemType value)
        {
            ((GridSummaryItem) target).SummaryType = value;
        }

        internal static void SetAppearanceFont(object target, object value)
        {
            ((AppearanceObject) target).Font = (Font) value;
        }

        internal static void SetUseFont(object target, bool value)
        {
            ((AppearanceOptions) target).UseFont = value;
        }

        internal static object GetDisplayFormat(object target)
        {
            // The returned FormatInfo feeds SetFormatString and SetFormatType, which both work on
            // the same object.
            return ((GridColumn) target).DisplayFormat;
        }

        internal static void SetFormatString(object target, object value)
        {
            ((FormatInfo) target).FormatString = (string) value;
        }

        internal static void SetFormatType(object target, FormatType value)
        {
            ((FormatInfo) target).FormatType = value;
        }

        internal static void SetEnterMoveNextControl(object target, bool value)
        {
            ((TextEdit) target).EnterMoveNextControl = value;
        }

        internal static object GetEditorButtons(object target)
        {
            // The target must be a repository item for a button editor and not the editor control,
            // unlike the TextEdit helpers above.
            return ((RepositoryItemButtonEdit) target).Buttons;
        }

        internal static void AddEditorButtons(object target, object value)
        {
            ((EditorButtonCollection) target).AddRange((EditorButton[]) value);
        }

        /// <summary>
        /// The cast requires the checked-combo repository item, not the CheckedComboBoxEdit control
        /// that GetCheckedComboProperties takes.
        /// </summary>
        internal static void SetDropDownRows(object target, int value)
        {
            ((RepositoryItemCheckedComboBoxEdit) target).DropDownRows = value;
        }
    }
}

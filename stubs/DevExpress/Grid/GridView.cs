// Stand-in for DevExpress: the table view (DevExpress.XtraGrid.Views.Grid), drawn by its grid's DataGridView
// with a footer strip for the column summaries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum GridGroupPanelStyle { Default }

    public class GridOptionsView : ColumnViewOptionsView
    {
        private bool m_showFooter, m_showIndicator = true, m_showColumnHeaders = true, m_evenRow, m_oddRow, m_autoWidth = true;
        private bool m_horz = true, m_vert = true, m_rowAutoHeight, m_autoFilter;
        /// <summary>
        /// ShowGroupPanel, ShowBands and the other options set with no change notification are only
        /// stored in this stub; nothing in it draws a group panel, bands, previews or merged cells,
        /// while DevExpress shows a group panel above the headers when ShowGroupPanel is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowBands { get; set; } = true;
        public bool ColumnAutoWidth { get { return m_autoWidth; } set { m_autoWidth = value; OnChanged(); } }
        public bool ShowFooter { get { return m_showFooter; } set { m_showFooter = value; OnChanged(); } }
        public bool ShowAutoFilterRow { get { return m_autoFilter; } set { m_autoFilter = value; OnChanged(); } }
        public bool ShowIndicator { get { return m_showIndicator; } set { m_showIndicator = value; OnChanged(); } }
        public bool ShowColumnHeaders { get { return m_showColumnHeaders; } set { m_showColumnHeaders = value; OnChanged(); } }
        public bool ShowHorzLines { get { return m_horz; } set { m_horz = value; OnChanged(); } }
        public bool ShowVertLines { get { return m_vert; } set { m_vert = value; OnChanged(); } }
        public bool RowAutoHeight { get { return m_rowAutoHeight; } set { m_rowAutoHeight = value; OnChanged(); } }
        public new bool EnableAppearanceEvenRow { get { return m_evenRow; } set { m_evenRow = value; OnChanged(); } }
        public new bool EnableAppearanceOddRow { get { return m_oddRow; } set { m_oddRow = value; OnChanged(); } }
        public bool AllowCellMerge { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public int HeaderFilterButtonShowMode { get; set; }
        public DefaultBoolean ShowButtonModeCore { get; set; }
        public int GroupDrawMode { get; set; }
        public int GroupFooterShowMode { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedRowCore { get; set; }
        public bool ShowCheckBoxSelectorInColumnHeader { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }

    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject SelectedRowCore { get { return SelectedRow; } }
    }

    public class GridView : ColumnView
    {
        private int m_rowHeight = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsView.Changed = LayoutChanged;
            OptionsSelection.Changed = LayoutChanged;
            Appearance.Row.Changed += delegate { LayoutChanged(); };
            GroupSummary = new GridGroupSummaryItemCollection();
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        internal override ColumnViewOptionsSelection OptionsSelectionCore { get { return OptionsSelection; } }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; }
        public string NewItemRowText { get; set; }
        public int HorzScrollStep { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        /// <summary>
        /// Always 0 here, as this stub never groups rows; DevExpress returns the number of columns
        /// the view is grouped by.
        /// </summary>
        public int GroupCount { get { return 0; } }
        public int FixedLineWidth { get; set; }
        public int LevelIndent { get; set; }
        public int PreviewFieldNameIndex { get; set; }
        public string PreviewFieldName { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public int VertScrollVisibility { get; set; }
        public int HorzScrollVisibility { get; set; }
        /// <summary>
        /// Reports only Normal or Editing in this stub, so Selection and Sizing never appear;
        /// DevExpress also reports states such as column or row sizing while they are under way.
        /// </summary>
        public GridState State { get { return IsEditing ? GridState.Editing : GridState.Normal; } }

        public int RowHeight
        {
            get { return m_rowHeight; }
            set { m_rowHeight = value; LayoutChanged(); }
        }

        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler TopRowChanged;

        /// <summary>
        /// Maps the DataGridView's own hit test, so RowHandle is that control's row index, and any
        /// point outside a cell, row header or column header gives EmptyRow; DevExpress also
        /// reports areas such as the footer, which this stub never returns.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hi = new GridHitInfo();
            DataGridView g = Grid;
            if (g == null) return hi;
            DataGridView.HitTestInfo h = g.HitTest(pt.X, pt.Y);
            hi.HitPoint = pt;
            hi.Column = ColumnAt(h.ColumnIndex);
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; hi.RowHandle = h.RowIndex; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; hi.RowHandle = h.RowIndex; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>
        /// Unlike DevExpress, whose customization form is a non-modal window to which hidden
        /// columns can be dragged, this stub opens a modal checked list of every column and sets
        /// each column's visibility only once that list is closed.
        /// </summary>
        public void ShowCustomization()
        {
            // The column chooser: a checked list of all columns, applied on close.
            using (Form f = new Form())
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (GridColumn c in Columns) list.Items.Add(c, c.Visible);
                f.Text = ViewCaption ?? "";
                f.StartPosition = FormStartPosition.CenterParent;
                f.Size = new Size(220, 320);
                f.Controls.Add(list);
                f.ShowDialog(GridControl == null ? null : GridControl.FindForm());
                BeginUpdate();
                for (int i = 0; i < list.Items.Count; i++) ((GridColumn)list.Items[i]).Visible = list.GetItemChecked(i);
                EndUpdate();
            }
        }

        /// <summary>
        /// Does nothing in this stub, since its column chooser is modal and already closed when
        /// ShowCustomization returns; DevExpress closes its open customization form here.
        /// </summary>
        public void HideCustomization() { }

        // The selected rows' shown text, tab between cells, a line a row.
        public void CopyToClipboard()
        {
            List<GridColumn> cols = VisibleColumnsList();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (int r in GetSelectedRows())
                sb.AppendLine(string.Join("\t", cols.Select(c => GetRowCellDisplayText(r, c)).ToArray()));
            if (sb.Length > 0) Clipboard.SetText(sb.ToString());
        }
        /// <summary>
        /// Empty in this stub because it never groups; DevExpress expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        /// <summary>
        /// Empty in this stub; DevExpress collapses every group row.
        /// </summary>
        public void CollapseAllGroups() { }
        /// <summary>
        /// Empty in this stub; DevExpress ungroups every grouped column.
        /// </summary>
        public void ClearGrouping() { }
        /// <summary>
        /// Only repaints the footer, whose summaries this stub recomputes on each paint, rather
        /// than recalculating and storing totals as DevExpress does.
        /// </summary>
        public void UpdateTotalSummary() { OnDataRefreshed(); }
        public void UpdateSummary() { OnDataRefreshed(); }
        public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }
        /// <summary>
        /// The column is ignored and the whole row is refreshed; DevExpress redraws just the given
        /// cell.
        /// </summary>
        public void InvalidateRowCell(int rowHandle, GridColumn column) { RefreshRow(rowHandle); }
        public void InvalidateFooter() { OnDataRefreshed(); }
        /// <summary>
        /// Always false in this stub, as it has no group rows; DevExpress returns true for the
        /// negative handles of group rows.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }
        /// <summary>
        /// Always gives the invalid handle in this stub; DevExpress returns the handle of the group
        /// row that holds the given row.
        /// </summary>
        public int GetParentRowHandle(int rowHandle) { return GridControl.InvalidRowHandle; }
        /// <summary>
        /// Empty in this stub, so focus stays where it was; DevExpress moves focus to the invalid
        /// row handle so that no row is focused.
        /// </summary>
        public void FocusInvalidRow() { }

        internal override void ApplyViewLayout(DataGridView g)
        {
            GridOptionsView o = OptionsView;
            g.RowHeadersVisible = o.ShowIndicator;
            if (IndicatorWidth > 0) g.RowHeadersWidth = IndicatorWidth;
            g.ColumnHeadersVisible = o.ShowColumnHeaders;
            if (o.ColumnAutoWidth) foreach (DataGridViewColumn c in g.Columns) c.Frozen = false;   // all columns fit: nothing scrolls past a fixed one
            g.AutoSizeColumnsMode = o.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (o.ColumnAutoWidth) foreach (DataGridViewColumn c in g.Columns) c.FillWeight = Math.Max(1, c.Width);
            g.AutoSizeRowsMode = o.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            if (m_rowHeight > 0) g.RowTemplate.Height = m_rowHeight;
            g.CellBorderStyle = o.ShowHorzLines && o.ShowVertLines ? DataGridViewCellBorderStyle.Single
                : o.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal
                : o.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            g.DefaultCellStyle = new DataGridViewCellStyle(g.DefaultCellStyle);
            ApplyAppearance(Appearance.Row, g.DefaultCellStyle);
            ApplyAppearance(Appearance.HeaderPanel, g.ColumnHeadersDefaultCellStyle);
            if (Appearance.Empty.Options.UseBackColor) g.BackgroundColor = Appearance.Empty.BackColor;
            if (Appearance.FocusedRow.Options.UseBackColor) g.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (Appearance.FocusedRow.Options.UseForeColor) g.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
            g.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
            if (o.EnableAppearanceOddRow) ApplyAppearance(Appearance.OddRow, g.AlternatingRowsDefaultCellStyle);
            if (o.EnableAppearanceEvenRow) ApplyAppearance(Appearance.EvenRow, g.DefaultCellStyle);
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            g.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            if (!OptionsCustomization.AllowSort) foreach (DataGridViewColumn c in g.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
            GridControl.Footer.Visible = o.ShowFooter;
            GridControl.Footer.Invalidate();
            BuildFilterRow(g);
        }

        // ---- auto filter row: a text box over each column; typed text filters the column's rows ---------------

        internal override void OnFiltersCleared(DataGridView g) { BuildFilterRow(g); }

        private void BuildFilterRow(DataGridView g)
        {
            Panel p = GridControl.FilterRow;
            p.Visible = OptionsView.ShowAutoFilterRow;
            p.Controls.Clear();
            if (!OptionsView.ShowAutoFilterRow) return;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                GridColumn c = dc.Tag as GridColumn;
                if (c == null) continue;
                TextBox t = new TextBox { Tag = c, BorderStyle = BorderStyle.FixedSingle };
                t.Text = c.AutoFilterText ?? "";
                t.Enabled = !c.IsUnbound && c.OptionsFilter.AllowFilter && c.OptionsFilter.AllowAutoFilter;
                t.TextChanged += delegate { c.AutoFilterText = t.Text; c.FilterInfo = AutoFilter(c, t.Text); };
                p.Controls.Add(t);
            }
            PlaceFilterRow();
        }

        private static ColumnFilterInfo AutoFilter(GridColumn c, string text)
        {
            if (text == "") return ColumnFilterInfo.Empty;
            string t = text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            return new ColumnFilterInfo("CONVERT([" + c.FieldName + "], 'System.String') LIKE '" + t + "%'");
        }

        private void PlaceFilterRow()
        {
            DataGridView g = Grid;
            if (g == null || !GridControl.FilterRow.Visible) return;
            int x0 = g.RowHeadersVisible ? g.RowHeadersWidth : 0;
            foreach (Control t in GridControl.FilterRow.Controls)
            {
                DataGridViewColumn dc = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => d.Tag == t.Tag);
                Rectangle r = dc == null ? Rectangle.Empty : g.GetColumnDisplayRectangle(dc.Index, false);
                t.Visible = r.Width > 0;
                if (t.Visible) t.Bounds = new Rectangle(Math.Max(r.X, x0), 0, r.Width, GridControl.FilterRow.Height);
            }
        }

        internal override void WireView(DataGridView g, bool on)
        {
            Panel f = GridControl.Footer;
            if (on)
            {
                g.CellPainting += OnCellPainting; g.RowPostPaint += OnRowPostPaint; g.CellMouseClick += OnCellMouseClick;
                g.Scroll += OnGridScroll; g.MouseUp += OnGridMouseUpMenu; f.Paint += OnFooterPaint;
                g.ColumnWidthChanged += OnFilterRowPlace; g.Resize += OnFilterRowPlace;
            }
            else
            {
                g.CellPainting -= OnCellPainting; g.RowPostPaint -= OnRowPostPaint; g.CellMouseClick -= OnCellMouseClick;
                g.Scroll -= OnGridScroll; g.MouseUp -= OnGridMouseUpMenu; f.Paint -= OnFooterPaint;
                g.ColumnWidthChanged -= OnFilterRowPlace; g.Resize -= OnFilterRowPlace;
            }
        }

        private void OnFilterRowPlace(object sender, EventArgs e) { PlaceFilterRow(); }

        private void OnGridScroll(object sender, ScrollEventArgs e)
        {
            PlaceFilterRow();
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && TopRowChanged != null) TopRowChanged(this, EventArgs.Empty);
        }

        private void OnGridMouseUpMenu(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            PopupMenuShowing(this, new PopupMenuShowingEventArgs(CalcHitInfo(e.Location), e.Location));
        }

        // Row and cell styles come from the RowStyle/RowCellStyle handlers, as the grid asks them for each cell.
        internal override void FormatCell(int rowHandle, GridColumn column, object value, DataGridViewCellStyle style)
        {
            // An editable grid selects single cells; its focused row still shows as focused.
            DataGridView g = Grid;
            if (g != null && g.SelectionMode == DataGridViewSelectionMode.CellSelect && rowHandle == FocusedRowHandle && OptionsSelection.EnableAppearanceFocusedRow)
            {
                style.BackColor = Appearance.FocusedRow.Options.UseBackColor ? Appearance.FocusedRow.BackColor : SystemColors.GradientInactiveCaption;
                if (Appearance.FocusedRow.Options.UseForeColor) style.ForeColor = Appearance.FocusedRow.ForeColor;
            }
            if (RowStyle == null && RowCellStyle == null) return;
            AppearanceObject a = new AppearanceObject();
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(rowHandle, a));
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, value, a));
            ApplyAppearance(a, style);
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) style.SelectionBackColor = ControlPaint.Dark(a.BackColor, 0.1f);
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) style.SelectionForeColor = a.ForeColor;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            if (CustomDrawCell != null && PaintCustom(e, c, selected)) return;
            // An unbound column handing out images shows them in place of text.
            if (c.UnboundType == UnboundColumnType.Object && e.FormattedValue is string && (string)e.FormattedValue == "")
            {
                Image img = GetRowCellValue(e.RowIndex, c) as Image;
                if (img == null) return;
                e.PaintBackground(e.CellBounds, selected);
                Rectangle r = Rectangle.Inflate(e.CellBounds, -1, -1);
                float k = Math.Min(1f, Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height));
                int w = (int)(img.Width * k), h = (int)(img.Height * k);
                e.Graphics.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
                e.Handled = true;
            }
        }

        // CustomDrawCell: the handler may draw the cell itself, or change its colours, font or text.
        private bool PaintCustom(DataGridViewCellPaintingEventArgs e, GridColumn c, bool selected)
        {
            AppearanceObject a = new AppearanceObject();
            a.BackColor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            a.ForeColor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            a.Font = e.CellStyle.Font;
            a.Options.UseBackColor = a.Options.UseForeColor = a.Options.UseFont = false;
            string text = Convert.ToString(e.FormattedValue);
            RowCellCustomDrawEventArgs ce = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, e.RowIndex, c, GetRowCellValue(e.RowIndex, c), text);
            CustomDrawCell(this, ce);
            if (ce.Handled) { e.Handled = true; return true; }
            if (!a.Options.UseBackColor && !a.Options.UseForeColor && !a.Options.UseFont && ce.DisplayText == text) return false;
            if (!(e.FormattedValue is string)) { if (a.Options.UseBackColor) { e.CellStyle.BackColor = a.BackColor; e.CellStyle.SelectionBackColor = a.BackColor; } return false; }
            e.PaintBackground(e.CellBounds, selected && !a.Options.UseBackColor);
            if (a.Options.UseBackColor)
                using (Brush b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, Rectangle.Inflate(e.CellBounds, -1, -1));
            Rectangle r = Rectangle.Inflate(e.CellBounds, -2, -1);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            DataGridViewContentAlignment al = e.CellStyle.Alignment;
            if (al == DataGridViewContentAlignment.MiddleRight || al == DataGridViewContentAlignment.TopRight || al == DataGridViewContentAlignment.BottomRight) flags |= TextFormatFlags.Right;
            else if (al == DataGridViewContentAlignment.MiddleCenter || al == DataGridViewContentAlignment.TopCenter || al == DataGridViewContentAlignment.BottomCenter) flags |= TextFormatFlags.HorizontalCenter;
            Color fore = a.Options.UseForeColor ? a.ForeColor : (selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor);
            TextRenderer.DrawText(e.Graphics, ce.DisplayText ?? "", a.Options.UseFont ? a.Font : e.CellStyle.Font, r, fore, flags);
            e.Handled = true;
            return true;
        }

        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !OptionsView.ShowIndicator) return;
            DataGridView g = (DataGridView)sender;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, g.RowHeadersWidth, e.RowBounds.Height);
            RowIndicatorCustomDrawEventArgs ie = new RowIndicatorCustomDrawEventArgs(e.Graphics, r, e.RowIndex);
            CustomDrawRowIndicator(this, ie);
            if (!ie.Handled && !string.IsNullOrEmpty(ie.Info.DisplayText))
                TextRenderer.DrawText(e.Graphics, ie.Info.DisplayText, g.RowHeadersDefaultCellStyle.Font ?? g.Font, r, g.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            if (RowClick != null) RowClick(this, new RowClickEventArgs(me, e.RowIndex));
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (RowCellClick != null && c != null) RowCellClick(this, new RowCellClickEventArgs(me, e.RowIndex, c, GetRowCellValue(e.RowIndex, c)));
        }

        // ---- footer (column summaries) ------------------------------------------------------------------------

        internal override void OnDataRefreshed()
        {
            if (GridControl != null && GridControl.MainView == this && OptionsView.ShowFooter) GridControl.Footer.Invalidate();
        }

        public object GetColumnSummaryValue(GridColumn column) { return ComputeSummary(column); }

        /// <summary>
        /// Recomputed from every row each time it is asked for, including on each footer paint,
        /// with the result also written to SummaryValue; DevExpress keeps calculated totals and
        /// updates them when the data changes.
        /// </summary>
        internal object ComputeSummary(GridColumn column)
        {
            GridColumnSummaryItem s = column.SummaryItem;
            if (s.SummaryType == SummaryItemType.None) return null;
            GridColumn src = string.IsNullOrEmpty(s.FieldName) ? column : (Columns[s.FieldName] ?? column);
            List<object> values = new List<object>();
            int n = RowCount;
            for (int i = 0; i < n; i++) values.Add(src == column && string.IsNullOrEmpty(s.FieldName) ? GetRowCellValue(i, column) : GetRowCellValue(i, s.FieldName));
            object v;
            if (s.SummaryType == SummaryItemType.Custom)
            {
                CustomSummaryEventArgs e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, CustomSummaryProcess.Start, s);
                if (CustomSummaryCalculate != null)
                {
                    CustomSummaryCalculate(this, e);
                    for (int i = 0; i < n; i++)
                    {
                        CustomSummaryEventArgs ce = new CustomSummaryEventArgs(i, values[i], CustomSummaryProcess.Calculate, s) { TotalValue = e.TotalValue };
                        CustomSummaryCalculate(this, ce);
                        e.TotalValue = ce.TotalValue;
                    }
                    CustomSummaryEventArgs fe = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, CustomSummaryProcess.Finalize, s) { TotalValue = e.TotalValue };
                    CustomSummaryCalculate(this, fe);
                    e.TotalValue = fe.TotalValue;
                }
                v = e.TotalValue;
            }
            else v = GridSummaryItem.Compute(s.SummaryType, values);
            s.SummaryValue = v;
            return v;
        }

        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            DataGridView g = Grid;
            if (g == null) return;
            Panel f = GridControl.Footer;
            Color back = Appearance.FooterPanel.Options.UseBackColor ? Appearance.FooterPanel.BackColor : SystemColors.Control;
            Color fore = Appearance.FooterPanel.Options.UseForeColor ? Appearance.FooterPanel.ForeColor : SystemColors.ControlText;
            Font font = Appearance.FooterPanel.Options.UseFont ? Appearance.FooterPanel.Font : g.Font;
            using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, f.ClientRectangle);
            foreach (DataGridViewColumn dc in g.Columns)
            {
                GridColumn c = dc.Tag as GridColumn;
                if (c == null || !dc.Displayed || c.SummaryItem.SummaryType == SummaryItemType.None) continue;
                Rectangle cr = g.GetColumnDisplayRectangle(dc.Index, false);
                Rectangle r = new Rectangle(cr.X, 2, cr.Width, f.Height - 4);
                object v = ComputeSummary(c);
                string text = c.SummaryItem.GetDisplayText(v);
                AppearanceObject a = new AppearanceObject();
                if (CustomDrawFooterCell != null)
                {
                    FooterCellCustomDrawEventArgs fe = new FooterCellCustomDrawEventArgs(e.Graphics, r, a, c, c.SummaryItem);
                    fe.Info.DisplayText = text; fe.Info.Value = v;
                    CustomDrawFooterCell(this, fe);
                    if (fe.Handled) continue;
                    text = fe.Info.DisplayText;
                }
                ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.SunkenOuter);
                TextRenderer.DrawText(e.Graphics, text ?? "", font, Rectangle.Inflate(r, -2, 0), a.Options.UseForeColor ? a.ForeColor : fore,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }
    }

    public enum GridState { Normal, Editing, Selection, Sizing }
    public enum ScrollStyleFlags { None, LiveVertScroll, LiveHorzScroll }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, EmptyRow, RowCell, RowIndicator, Column, Footer, RowFooter }

    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return InColumn; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
}

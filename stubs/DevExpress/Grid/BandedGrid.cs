// Stand-in for DevExpress: the banded table view (DevExpress.XtraGrid.Views.BandedGrid): columns shown band by band,
// each band's caption drawn over its columns' headers in the grid's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        /// <summary>
        /// RowIndex, AutoFillDown and RowCount are not used by this stub, which puts each band's
        /// columns in one header row; DevExpress stacks a band's columns in rows by them.
        /// </summary>
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public bool AutoFillDown { get; set; }
        public int RowCount { get; set; } = 1;
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return base[fieldName] as BandedGridColumn; } }
        public void AddRange(BandedGridColumn[] columns) { base.AddRange(columns); }
    }

    public class GridBand : Component
    {
        internal BandedGridView View;
        private string m_caption = "";
        private bool m_visible = true;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            Children = new GridBandCollection(null, this);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get { return m_caption; } set { m_caption = value ?? ""; Changed(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        /// <summary>
        /// VisibleIndex, Fixed, MinWidth and Width are not applied here: bands appear in collection
        /// order and span their columns' widths, whereas DevExpress orders bands by VisibleIndex
        /// and can fix them at the left or right edge.
        /// </summary>
        public int VisibleIndex { get; set; }
        public bool Visible { get { return m_visible; } set { m_visible = value; Changed(); } }
        public FixedStyle Fixed { get; set; }
        public int RowCount { get; set; } = 1;
        public GridBand ParentBand { get; internal set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; private set; }
        public GridBandCollection Children { get; private set; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public bool HasChildren { get { return Children.Count > 0; } }

        internal void Changed() { if (View != null) View.LayoutChanged(); }
    }

    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowPress { get; set; } = true;
    }

    public class GridBandColumnCollection : CollectionBase
    {
        private readonly GridBand m_band;
        internal GridBandColumnCollection(GridBand band) { m_band = band; }
        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
        public int Add(BandedGridColumn column) { return List.Add(column); }
        public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn c in columns) Add(c); }
        public void Remove(BandedGridColumn column) { List.Remove(column); }
        public int IndexOf(BandedGridColumn column) { return List.IndexOf(column); }
        protected override void OnInsertComplete(int index, object value)
        {
            BandedGridColumn c = (BandedGridColumn)value;
            if (c.OwnerBand != null && c.OwnerBand != m_band) c.OwnerBand.Columns.Remove(c);
            c.OwnerBand = m_band;
            m_band.Changed();
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            BandedGridColumn c = (BandedGridColumn)value;
            if (c.OwnerBand == m_band) c.OwnerBand = null;
            m_band.Changed();
        }
    }

    public class GridBandCollection : CollectionBase
    {
        private readonly BandedGridView m_view;
        private readonly GridBand m_parent;
        internal GridBandCollection(BandedGridView view, GridBand parent) { m_view = view; m_parent = parent; }
        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public GridBand this[string name] { get { return List.Cast<GridBand>().FirstOrDefault(b => b.Name == name); } }
        public int Add(GridBand band) { return List.Add(band); }
        public GridBand AddBand(string caption) { GridBand b = new GridBand { Caption = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) Add(b); }
        public void Remove(GridBand band) { List.Remove(band); }
        public int IndexOf(GridBand band) { return List.IndexOf(band); }
        protected override void OnInsertComplete(int index, object value)
        {
            GridBand b = (GridBand)value;
            b.ParentBand = m_parent;
            b.View = m_view ?? (m_parent == null ? null : m_parent.View);
            if (b.View != null) b.View.LayoutChanged();
        }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
        }

        public BandedGridView(GridControl grid) : this() { GridControl = grid; }

        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        protected internal override GridColumn CreateColumn() { return new BandedGridColumn(); }

        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        public GridBandCollection Bands { get; private set; }
        public int BandPanelRowHeight { get; set; } = -1;
        public int MinBandPanelRowCount { get; set; } = 1;
        public BandedGridOptionsView OptionsViewBanded { get { return null; } }

        /// <summary>
        /// Only leaf bands are drawn in this stub, so a parent band's caption never appears;
        /// DevExpress draws parent band headers above those of their children.
        /// </summary>
        private IEnumerable<GridBand> LeafBands(IEnumerable bands)
        {
            foreach (GridBand b in bands)
            {
                if (!b.Visible) continue;
                b.View = this;
                if (b.HasChildren) foreach (GridBand c in LeafBands(b.Children)) yield return c;
                else yield return b;
            }
        }

        // Columns show band by band; with no bands the plain column order stands.
        internal override List<GridColumn> VisibleColumnsList()
        {
            List<GridColumn> all = base.VisibleColumnsList();
            if (Bands.Count == 0) return all;
            List<GridColumn> l = new List<GridColumn>();
            foreach (GridBand b in LeafBands(Bands))
                foreach (BandedGridColumn c in b.Columns.Cast<BandedGridColumn>().Where(all.Contains).OrderBy(c => c.ColVIndex).ThenBy(all.IndexOf))
                    l.Add(c);
            return l;
        }

        internal override void ApplyViewLayout(DataGridView g)
        {
            base.ApplyViewLayout(g);
            if (Bands.Count == 0 || !OptionsView.ShowBands) return;
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The header height is two text lines plus padding, whatever BandPanelRowHeight and
            // MinBandPanelRowCount hold; DevExpress sizes the band panel from those properties.
            g.ColumnHeadersHeight = 2 * (g.ColumnHeadersDefaultCellStyle.Font ?? g.Font).Height + 12;
            g.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
        }

        internal override void WireView(DataGridView g, bool on)
        {
            base.WireView(g, on);
            if (on) { g.Paint += OnGridPaint; g.CellPainting += OnHeaderPainting; }
            else { g.Paint -= OnGridPaint; g.CellPainting -= OnHeaderPainting; }
        }

        // Column captions go in the lower half of the header, under their band.
        private void OnHeaderPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || Bands.Count == 0 || !OptionsView.ShowBands) return;
            DataGridView g = (DataGridView)sender;
            e.PaintBackground(e.CellBounds, false);
            int h = e.CellBounds.Height / 2;
            Rectangle r = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + h, e.CellBounds.Width - 4, e.CellBounds.Height - h);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.Value), e.CellStyle.Font ?? g.Font, r, e.CellStyle.ForeColor.IsEmpty ? SystemColors.ControlText : e.CellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        // Draws each band's caption across the top half of its columns' headers.
        private void OnGridPaint(object sender, PaintEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (Bands.Count == 0 || !OptionsView.ShowBands || !g.ColumnHeadersVisible) return;
            int h = g.ColumnHeadersHeight / 2;
            foreach (GridBand b in LeafBands(Bands))
            {
                Rectangle r = Rectangle.Empty;
                foreach (DataGridViewColumn dc in g.Columns)
                {
                    BandedGridColumn c = dc.Tag as BandedGridColumn;
                    if (c == null || c.OwnerBand != b || !dc.Displayed) continue;
                    Rectangle cr = g.GetCellDisplayRectangle(dc.Index, -1, false);
                    r = r.IsEmpty ? cr : Rectangle.Union(r, cr);
                }
                if (r.IsEmpty) continue;
                r = new Rectangle(r.X, r.Y, r.Width, h);
                Color back = b.AppearanceHeader.Options.UseBackColor ? b.AppearanceHeader.BackColor : g.ColumnHeadersDefaultCellStyle.BackColor;
                if (back.IsEmpty) back = SystemColors.Control;
                using (Brush br = new SolidBrush(back)) e.Graphics.FillRectangle(br, r);
                ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (b.OptionsBand.ShowCaption)
                    TextRenderer.DrawText(e.Graphics, b.Caption, b.AppearanceHeader.Options.UseFont ? b.AppearanceHeader.Font : g.ColumnHeadersDefaultCellStyle.Font ?? g.Font, r,
                        b.AppearanceHeader.Options.UseForeColor ? b.AppearanceHeader.ForeColor : SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }

    public class BandedGridOptionsView { }
}

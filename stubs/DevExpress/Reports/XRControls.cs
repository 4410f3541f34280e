// Stand-in for DevExpress: the report controls of DevExpress.XtraReports.UI (labels, tables, lines,
// pictures, page info, bar codes) with their data bindings. Each control turns itself into drawn
// pieces of a page (DevExpress.XtraPrinting bricks) for the current data row; sizes are in
// hundredths of an inch.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group, Report, Page }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max, RecordNumber, DCount, Median, Percentage, RunningSum }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid, Int, Object }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    /// <summary>Binds a property of a control ("Text", "Image") to a field of the report's data.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : System.Collections.ObjectModel.Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) => Add(propertyName, dataSource, dataMember, "");
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
        public void AddRange(XRBinding[] bindings) { foreach (XRBinding b in bindings) Add(b); }
        public XRBinding this[string propertyName] { get { foreach (XRBinding b in this) if (b.PropertyName == propertyName) return b; return null; } }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class XRControlCollection : System.Collections.ObjectModel.Collection<XRControl>
    {
        readonly XRControl m_owner;
        internal XRControlCollection(XRControl owner) { m_owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) Add(c); }
        public XRControl this[string name] { get { foreach (XRControl c in this) if (c.Name == name) return c; return null; } }
        protected override void InsertItem(int index, XRControl item) { item.Parent = m_owner; base.InsertItem(index, item); }
    }

    /// <summary>What a control is drawn for: the data row, the rows it sums over, and the page.</summary>
    internal class RenderContext
    {
        public XtraReport Report;
        public ReportRow Row;
        public IList<ReportRow> GroupRows, ReportRows, PageRows;
        public List<Brick> Bricks;
        public float OffsetX, OffsetY;
    }

    public class XRControl : Component, ISupportInitialize
    {
        Font m_font;
        Color m_fore = Color.Empty, m_back = Color.Empty, m_borderColor = Color.Empty;
        BorderSide? m_borders;
        float? m_borderWidth;
        TextAlignment? m_align;
        PaddingInfo? m_padding;

        public event PrintEventHandler BeforePrint;

        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        public float Dpi { get; set; } = 100f;
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();

        public virtual Point Location { get; set; }
        public virtual Size Size { get; set; }
        public Rectangle Bounds { get => new Rectangle(Location, Size); set { Location = value.Location; Size = value.Size; } }
        public int Left { get => Location.X; set => Location = new Point(value, Location.Y); }
        public int Top { get => Location.Y; set => Location = new Point(Location.X, value); }
        public virtual int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public virtual int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public int Right => Location.X + Size.Width;
        public int Bottom => Location.Y + Size.Height;

        // Style properties fall back to the parent control, band and report.
        public Font Font { get => m_font ?? Parent?.Font ?? new Font("Times New Roman", 9.75f); set => m_font = value; }
        public Color ForeColor { get => !m_fore.IsEmpty ? m_fore : Parent?.ForeColor ?? Color.Black; set => m_fore = value; }
        public Color BackColor { get => !m_back.IsEmpty ? m_back : Parent is XRTableRow || Parent is XRTable ? Parent.BackColor : Color.Transparent; set => m_back = value; }
        public Color BorderColor { get => !m_borderColor.IsEmpty ? m_borderColor : Parent?.BorderColor ?? Color.Black; set => m_borderColor = value; }
        public BorderSide Borders { get => m_borders ?? (Parent is XRTableRow || Parent is XRTable ? Parent.Borders : BorderSide.None); set => m_borders = value; }
        public float BorderWidth { get => m_borderWidth ?? Parent?.BorderWidth ?? 1f; set => m_borderWidth = value; }
        public TextAlignment TextAlignment { get => m_align ?? Parent?.TextAlignment ?? TextAlignment.TopLeft; set => m_align = value; }
        public PaddingInfo Padding { get => m_padding ?? (Parent is Band || Parent == null ? new PaddingInfo(0) : Parent.Padding); set => m_padding = value; }

        public virtual XtraReport RootReport { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }
        public Band Band { get { XRControl c = Parent; while (c != null && !(c is Band)) c = c.Parent; return c as Band; } }

        public void BeginInit() { }
        public void EndInit() { }

        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (XRControl c in Controls)
            {
                if (string.Compare(c.Name, name, ignoreCase) == 0) return c;
                XRControl found = c.FindControl(name, ignoreCase);
                if (found != null) return found;
            }
            return null;
        }

        protected internal virtual void OnBeforePrint(PrintEventArgs e) { BeforePrint?.Invoke(this, e); }

        /// <summary>Sets the bound properties from the row, raises BeforePrint; false: not printed.</summary>
        internal bool Prepare(RenderContext ctx)
        {
            if (ctx.Row != null)
                foreach (XRBinding b in DataBindings)
                    ApplyBinding(b, ctx);
            var e = new PrintEventArgs();
            OnBeforePrint(e);
            return Visible && !e.Cancel;
        }

        internal virtual void ApplyBinding(XRBinding b, RenderContext ctx)
        {
            object v = ctx.Row.Get(b.DataMember, ctx.Report);
            if (b.PropertyName == "Text") Text = FormatValue(v, b.FormatString);
            else if (b.PropertyName == "Tag") Tag = v;
        }

        internal static string FormatValue(object v, string format)
        {
            if (v == null || v is DBNull) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(v);
            try { return string.Format(format, v); } catch (FormatException) { return Convert.ToString(v); }
        }

        /// <summary>Height this control needs for its content at its width (CanGrow).</summary>
        internal virtual float MeasureHeight(RenderContext ctx) => Height;

        /// <summary>Adds the control's drawn pieces at its place, the band's top being ctx.OffsetY.</summary>
        internal virtual void Render(RenderContext ctx, float height)
        {
            float ox = ctx.OffsetX, oy = ctx.OffsetY;
            ctx.OffsetX = ox + Left; ctx.OffsetY = oy + Top;
            foreach (XRControl c in Controls)
                if (c.Prepare(ctx)) c.Render(ctx, c.Height);
            ctx.OffsetX = ox; ctx.OffsetY = oy;
        }

        internal RectangleF PlaceOf(RenderContext ctx, float height) => new RectangleF(ctx.OffsetX + Left, ctx.OffsetY + Top, Width, height);
    }

    /// <summary>A text box; with a Summary it shows an aggregate of its bound field.</summary>
    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; } = new XRSummary();
        /// <summary>
        /// AutoWidth is stored but never read when measuring or drawing in this stub, unlike
        /// DevExpress, where it makes the label's width fit its text.
        /// </summary>
        public bool AutoWidth { get; set; }
        public string FormatString { get; set; }

        internal override void ApplyBinding(XRBinding b, RenderContext ctx)
        {
            if (b.PropertyName == "Text" && Summary != null && Summary.Running != SummaryRunning.None)
            {
                IList<ReportRow> rows = Summary.Running == SummaryRunning.Group ? ctx.GroupRows : Summary.Running == SummaryRunning.Page ? ctx.PageRows : ctx.ReportRows;
                object v = Aggregate(rows ?? new ReportRow[0], b.DataMember, ctx.Report);
                string fmt = !string.IsNullOrEmpty(Summary.FormatString) ? Summary.FormatString : b.FormatString;
                Text = FormatValue(v, fmt);
                return;
            }
            base.ApplyBinding(b, ctx);
            if (b.PropertyName == "Text" && !string.IsNullOrEmpty(FormatString) && string.IsNullOrEmpty(b.FormatString))
                Text = FormatValue(ctx.Row.Get(b.DataMember, ctx.Report), FormatString);
        }

        object Aggregate(IList<ReportRow> rows, string field, XtraReport report)
        {
            var values = new List<object>();
            foreach (ReportRow r in rows)
            {
                object v = r.Get(field, report);
                if (v != null && !(v is DBNull)) values.Add(v);
            }
            switch (Summary.Func)
            {
                case SummaryFunc.Count: return values.Count;
                case SummaryFunc.RecordNumber: return rows.Count;
                case SummaryFunc.DCount: { var set = new HashSet<object>(values); return set.Count; }
                case SummaryFunc.Min: case SummaryFunc.Max:
                    {
                        object best = null;
                        foreach (object v in values)
                            if (best == null || Comparer<object>.Default.Compare(v, best) * (Summary.Func == SummaryFunc.Min ? -1 : 1) > 0) best = v;
                        return best;
                    }
            }
            // Median, Percentage and RunningSum also reach this point, so they return a plain sum
            // of the values in this stub, unlike DevExpress, which computes each of them by its
            // own rule.
            decimal sum = 0;
            foreach (object v in values) { try { sum += Convert.ToDecimal(v); } catch (FormatException) { } catch (InvalidCastException) { } }
            if (Summary.Func == SummaryFunc.Avg) return values.Count == 0 ? 0m : sum / values.Count;
            return sum;
        }

        internal TextBrick MakeBrick(RectangleF r) => new TextBrick
        {
            Bounds = r, Text = Text, Font = Font, ForeColor = ForeColor, BackColor = BackColor, Borders = Borders, BorderColor = BorderColor,
            BorderWidth = BorderWidth, Alignment = TextAlignment, Padding = Padding, WordWrap = WordWrap,
        };

        internal override float MeasureHeight(RenderContext ctx)
        {
            if (!CanGrow || string.IsNullOrEmpty(Text)) return Height;
            TextBrick b = MakeBrick(new RectangleF(0, 0, Width, Height));
            using (var bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // A pixel font sized in hundredths of an inch measures in those units.
                g.PageUnit = GraphicsUnit.Pixel;
                RectangleF tr = b.TextRect(b.Bounds);
                SizeF sz;
                using (Font f = Brick.UnitFont(Font))
                    sz = g.MeasureString(Text, f, new SizeF(tr.Width, 10000), TextBrick.Format(TextAlignment, b.WordWrap));
                float pad = b.Bounds.Height - tr.Height;
                return Math.Max(Height, sz.Height + pad);
            }
        }

        internal override void Render(RenderContext ctx, float height)
        {
            ctx.Bricks.Add(MakeBrick(PlaceOf(ctx, height)));
        }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }

        internal override void Render(RenderContext ctx, float height)
        {
            TextBrick b = MakeBrick(PlaceOf(ctx, height));
            PageInfo kind = PageInfo;
            string fmt = Format;
            // Page numbers always start at 1 in this stub, unlike DevExpress, where the XRPageInfo
            // StartPageNumber property sets the first number.
            const int start = 1;
            DateTime now = DateTime.Now;
            b.TextOfPage = (page, count) =>
            {
                object first;
                switch (kind)
                {
                    case PageInfo.DateTime: first = now; break;
                    case PageInfo.UserName: first = Environment.UserName; break;
                    case PageInfo.None: return Text;
                    default: first = page + start; break;
                }
                if (string.IsNullOrEmpty(fmt)) return kind == PageInfo.NumberOfTotal ? string.Format("{0} / {1}", page + start, count) : Convert.ToString(first);
                try { return string.Format(fmt, first, count); } catch (FormatException) { return fmt; }
            };
            ctx.Bricks.Add(b);
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public XRTableRow Row => Parent as XRTableRow;
    }

    public class XRTableCellCollection : System.Collections.ObjectModel.Collection<XRTableCell>
    {
        readonly XRTableRow m_row;
        internal XRTableCellCollection(XRTableRow row) { m_row = row; }
        public void AddRange(XRTableCell[] cells) { foreach (XRTableCell c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item) { item.Parent = m_row; base.InsertItem(index, item); }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1;
        public XRTable Table => Parent as XRTable;
    }

    public class XRTableRowCollection : System.Collections.ObjectModel.Collection<XRTableRow>
    {
        readonly XRTable m_table;
        internal XRTableRowCollection(XRTable table) { m_table = table; }
        public void AddRange(XRTableRow[] rows) { foreach (XRTableRow r in rows) Add(r); }
        protected override void InsertItem(int index, XRTableRow item) { item.Parent = m_table; base.InsertItem(index, item); }
    }

    /// <summary>A table: rows share its height by Weight, cells share a row's width by Weight.</summary>
    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        public void BeginInit(bool fix) { }

        float[] RowHeights(RenderContext ctx)
        {
            var heights = new float[Rows.Count];
            double total = 0;
            foreach (XRTableRow r in Rows) total += r.Weight;
            for (int i = 0; i < Rows.Count; i++)
            {
                float h = total > 0 ? (float)(Height * Rows[i].Weight / total) : Height;
                foreach (XRTableCell c in Rows[i].Cells)
                {
                    int w0 = c.Width;
                    c.Size = new Size((int)CellWidth(Rows[i], c), (int)h);
                    if (ctx != null && c.Prepare(ctx)) h = Math.Max(h, c.MeasureHeight(ctx));
                }
                heights[i] = h;
            }
            return heights;
        }

        float CellWidth(XRTableRow row, XRTableCell cell)
        {
            double total = 0;
            foreach (XRTableCell c in row.Cells) total += c.Weight;
            return total > 0 ? (float)(Width * cell.Weight / total) : Width;
        }

        internal override float MeasureHeight(RenderContext ctx)
        {
            float sum = 0;
            foreach (float h in RowHeights(ctx)) sum += h;
            return Math.Max(Height, sum);
        }

        internal override void Render(RenderContext ctx, float height)
        {
            float[] heights = RowHeights(ctx);
            float y = ctx.OffsetY + Top;
            for (int i = 0; i < Rows.Count; i++)
            {
                float x = ctx.OffsetX + Left;
                foreach (XRTableCell c in Rows[i].Cells)
                {
                    float w = CellWidth(Rows[i], c);
                    if (c.Visible) ctx.Bricks.Add(c.MakeBrick(new RectangleF(x, y, w, heights[i])));
                    x += w;
                }
                y += heights[i];
            }
        }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;

        internal override void Render(RenderContext ctx, float height)
        {
            RectangleF r = PlaceOf(ctx, height);
            var b = new LineBrick { Bounds = r, Color = ForeColor, Width = LineWidth };
            // The line's direction comes from the control's shape in this stub, vertical when it
            // is taller than wide and horizontal otherwise, unlike DevExpress, where the XRLine
            // LineDirection property sets it.
            if (r.Height > r.Width) { b.From = new PointF(r.X + r.Width / 2, r.Top); b.To = new PointF(r.X + r.Width / 2, r.Bottom); }
            else { b.From = new PointF(r.Left, r.Y + r.Height / 2); b.To = new PointF(r.Right, r.Y + r.Height / 2); }
            ctx.Bricks.Add(b);
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        internal override void ApplyBinding(XRBinding b, RenderContext ctx)
        {
            object v = ctx.Row.Get(b.DataMember, ctx.Report);
            if (b.PropertyName == "Image")
            {
                if (v is Image img) Image = img;
                else if (v is byte[] bytes && bytes.Length > 0) Image = Image.FromStream(new System.IO.MemoryStream(bytes));
                else Image = null;
            }
            else base.ApplyBinding(b, ctx);
        }

        internal override void Render(RenderContext ctx, float height)
        {
            // The image is always zoomed to fit the control in this stub, unlike DevExpress, where
            // the Sizing property chooses the mode and by default shows the image at its normal
            // size.
            ctx.Bricks.Add(new ImageBrick { Bounds = PlaceOf(ctx, height), Image = Image, Zoom = true, Borders = Borders, BorderColor = BorderColor });
        }
    }

    /// <summary>A bar code drawn by its symbology, with its text under it.</summary>
    public class XRBarCode : XRControl
    {
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; } = new DevExpress.XtraPrinting.BarCode.Code128Generator();

        internal override void Render(RenderContext ctx, float height)
        {
            string text = Text;
            Font font = Font;
            Color fore = ForeColor;
            DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase sym = Symbology ?? new DevExpress.XtraPrinting.BarCode.Code128Generator();
            // The text is always drawn under the bars here because true is passed for it, unlike
            // DevExpress, where the XRBarCode ShowText property can turn it off.
            ctx.Bricks.Add(new DrawBrick { Bounds = PlaceOf(ctx, height), Text = text, Paint = (g, r) => sym.Draw(g, r, text, true, font, fore, 0) });
        }
    }

}

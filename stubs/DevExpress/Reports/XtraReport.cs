// Stand-in for DevExpress: XtraReport and its bands (DevExpress.XtraReports.UI) and parameters
// (DevExpress.XtraReports.Parameters). CreateDocument lays the bands out on pages for the rows of the
// DataSource (report header, group headers, one detail band a row, group and report footers, page
// header and footer, margin bands) into the report's PrintingSystem, which previews and prints them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : System.Collections.ObjectModel.Collection<Parameter>
    {
        public void AddRange(Parameter[] items) { foreach (Parameter p in items) Add(p); }
        public Parameter this[string name] { get { foreach (Parameter p in this) if (p.Name == name) return p; return null; } }
    }
}

namespace DevExpress.XtraReports.UI
{

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : System.Collections.ObjectModel.Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (GroupField f in fields) Add(f); }
    }

    public class CalculatedField : Component
    {
        public string Name { get; set; } = "";
        public string DisplayName { get; set; }
        public string DataMember { get; set; }
        public string Expression { get; set; } = "";
        public FieldType FieldType { get; set; }
        public object DataSource { get; set; }
    }

    public class CalculatedFieldCollection : System.Collections.ObjectModel.Collection<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields) { foreach (CalculatedField f in fields) Add(f); }
        public CalculatedField this[string name] { get { foreach (CalculatedField f in this) if (f.Name == name) return f; return null; } }
    }

    public class DrillDownEventArgs : EventArgs { }

    public class Band : XRControl
    {
        int m_height = 100;
        public override int Height { get => m_height; set => m_height = value; }
        public override Size Size { get => new Size(RootReport?.ContentWidth ?? 650, m_height); set => m_height = value.Height; }
        public int Level { get; set; }

        /// <summary>Binds the controls to the row and returns the band's height with grown controls.</summary>
        internal float Measure(RenderContext ctx, List<KeyValuePair<XRControl, float>> placed)
        {
            float h = Height;
            foreach (XRControl c in Controls)
            {
                if (!c.Prepare(ctx)) continue;
                float ch = c.MeasureHeight(ctx);
                placed.Add(new KeyValuePair<XRControl, float>(c, ch));
                h = Math.Max(h, c.Top + ch);
            }
            return h;
        }
    }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
    }
    public class GroupFooterBand : Band { }

    /// <summary>One data row of a report; fields are read by name, with or without the data member prefix.</summary>
    internal class ReportRow
    {
        readonly object m_item;
        readonly PropertyDescriptorCollection m_props;
        public ReportRow(object item, PropertyDescriptorCollection props) { m_item = item; m_props = props; }

        public object Get(string field, XtraReport report)
        {
            if (string.IsNullOrEmpty(field)) return null;
            if (field.StartsWith("Parameters.", StringComparison.Ordinal)) return report.Parameters[field.Substring(11)]?.Value;
            object v = Raw(field, out bool found);
            int dot = field.IndexOf('.');
            if (!found && dot >= 0) v = Raw(field.Substring(field.LastIndexOf('.') + 1), out found);
            return v;
        }

        object Raw(string name, out bool found)
        {
            found = true;
            if (m_item is DataRowView drv && drv.Row.Table.Columns.Contains(name)) return drv[name];
            if (m_item is DataRow dr && dr.Table.Columns.Contains(name)) return dr[name];
            PropertyDescriptor pd = m_props?.Find(name, true);
            if (pd != null) return pd.GetValue(m_item);
            found = false;
            return null;
        }
    }

    public class XtraReportBase : Band
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public object DataAdapter { get; set; }
        public string FilterString { get; set; } = "";
        public XRControlCollection Bands => Controls;

        /// <summary>The rows of the data source, filtered by FilterString and sorted for the group fields.</summary>
        internal List<ReportRow> GetRows(IList<GroupHeaderBand> groups)
        {
            var rows = new List<ReportRow>();
            object src = DataSource;
            if (src is DataSet ds) src = string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember.Split('.')[0]];
            if (src is DataTable dt) src = new DataView(dt);
            if (src is DataView dv)
            {
                dv = new DataView(dv.Table, dv.RowFilter, dv.Sort, dv.RowStateFilter);
                if (!string.IsNullOrEmpty(FilterString)) dv.RowFilter = FilterToRowFilter(FilterString);
                var sort = new List<string>();
                // Only DataSet, DataTable and DataView sources are sorted by the group fields in
                // this stub. The sort is by column name only, so a group field that is not a
                // column of the table is skipped.
                foreach (GroupHeaderBand g in groups)
                    foreach (GroupField f in g.GroupFields)
                        if (f.SortOrder != XRColumnSortOrder.None && dv.Table.Columns.Contains(f.FieldName))
                            sort.Add("[" + f.FieldName + "]" + (f.SortOrder == XRColumnSortOrder.Descending ? " DESC" : ""));
                if (sort.Count > 0) dv.Sort = string.Join(",", sort);
                foreach (DataRowView r in dv) rows.Add(new ReportRow(r, null));
                return rows;
            }
            // Rows that come from an IList or IListSource are taken in list order in this stub,
            // with no FilterString filtering and no group sorting. XtraReport applies both to such
            // sources as well.
            if (src is IListSource ls) src = ls.GetList();
            if (src is IList list)
            {
                PropertyDescriptorCollection props = list is ITypedList tl ? tl.GetItemProperties(null) : list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
                foreach (object o in list) rows.Add(new ReportRow(o, props));
            }
            return rows;
        }

        /// <summary>The report filter in DataView terms: operators and functions the two share pass as they are.</summary>
        static string FilterToRowFilter(string filter)
        {
            // In this stub FilterString reaches the rows only through a DataView RowFilter built
            // by plain text replacement: "==", " && " and " || " become "=", " AND " and " OR ",
            // and the text "StartsWith(" and "Contains(" is removed, leaving its arguments and
            // closing parenthesis behind. XtraReport instead parses FilterString as a criteria
            // expression and evaluates StartsWith and Contains as functions.
            return filter.Replace("==", "=").Replace(" && ", " AND ").Replace(" || ", " OR ").Replace("StartsWith(", "").Replace("Contains(", "");
        }
    }

    public partial class XtraReport : XtraReportBase
    {
        PrintingSystemBase m_ps;


        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool Landscape { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public string PrinterName { get; set; } = "";
        public bool RequestParameters { get; set; } = true;
        public string DataSourceSchema { get; set; }
        public string Version { get; set; }
        public string XmlDataPath { get; set; }
        public string DisplayName { get; set; }
        public override string Text { get => DisplayName ?? Name; set => DisplayName = value; }

        public PrinterSettings PrinterSettings { get; set; } = new PrinterSettings();

        public PrintingSystemBase PrintingSystem => m_ps ?? (m_ps = new PrintingSystem());

        public override XtraReport RootReport => this;

        internal int ContentWidth { get { Size p = PaperSize(); return p.Width - Margins.Left - Margins.Right; } }

        Size PaperSize()
        {
            Size s = XtraPageSettings.SizeOf(PaperKind, PrinterSettings) ?? new Size(PageWidth, PageHeight);
            return Landscape ? new Size(s.Height, s.Width) : s;
        }

        T Find<T>() where T : Band { foreach (XRControl c in Bands) if (c is T t) return t; return null; }

        /// <summary>Lays the bands out on pages for the data rows and hands the pages to the printing system.</summary>
        public void CreateDocument()
        {
            var groups = new List<GroupHeaderBand>();
            var footers = new List<GroupFooterBand>();
            foreach (XRControl c in Bands)
            {
                if (c is GroupHeaderBand gh) groups.Add(gh);
                if (c is GroupFooterBand gf) footers.Add(gf);
            }
            groups.Sort((a, b) => a.Level.CompareTo(b.Level));
            List<ReportRow> rows = GetRows(groups);
            var layout = new Layout(this, PaperSize(), rows);
            layout.Run(groups, footers);

            PrintingSystemBase ps = PrintingSystem;
            ps.PageSettings.Landscape = Landscape;
            ps.PageSettings.PaperKind = PaperKind;
            ps.PageSettings.Margins = Margins;
            ps.PageSettings.PrinterName = PrinterName;
            ps.PageSettings.CustomPaperSize = new Size(PageWidth, PageHeight);
            ps.DocumentName = DisplayName ?? Name;
            ps.SetPages(layout.Pages);
        }

        sealed class Layout
        {
            readonly XtraReport m_report;
            readonly Size m_paper;
            readonly List<ReportRow> m_rows;
            readonly float m_bottom;
            public readonly List<DocumentPage> Pages = new List<DocumentPage>();
            DocumentPage m_page;
            float m_y;
            readonly List<ReportRow> m_pageRows = new List<ReportRow>();
            readonly PageFooterBand m_pageFooter;
            float m_footerHeight;

            public Layout(XtraReport report, Size paper, List<ReportRow> rows)
            {
                m_report = report; m_paper = paper; m_rows = rows;
                m_bottom = paper.Height - report.Margins.Bottom;
                m_pageFooter = report.Find<PageFooterBand>();
                m_footerHeight = m_pageFooter == null || !m_pageFooter.Visible ? 0 : m_pageFooter.Height;
            }

            RenderContext Ctx(ReportRow row, IList<ReportRow> groupRows) => new RenderContext
            {
                Report = m_report, Row = row ?? (m_rows.Count > 0 ? m_rows[0] : null), GroupRows = groupRows, ReportRows = m_rows, PageRows = m_pageRows,
                Bricks = m_page?.Bricks, OffsetX = m_report.Margins.Left,
            };

            void Draw(Band band, float top, RenderContext ctx)
            {
                var placed = new List<KeyValuePair<XRControl, float>>();
                band.Measure(ctx, placed);
                ctx.Bricks = m_page.Bricks;
                ctx.OffsetY = top;
                foreach (var kv in placed) kv.Key.Render(ctx, kv.Value);
            }

            void NewPage()
            {
                m_page = new DocumentPage();
                Pages.Add(m_page);
                m_pageRows.Clear();
                m_y = m_report.Margins.Top;
                TopMarginBand tm = m_report.Find<TopMarginBand>();
                if (tm != null && tm.Visible) Draw(tm, 0, Ctx(null, null));
                PageHeaderBand ph = m_report.Find<PageHeaderBand>();
                if (ph != null && ph.Visible) Place(ph, null, null, false);
            }

            void EndPage()
            {
                if (m_pageFooter != null && m_pageFooter.Visible) Draw(m_pageFooter, m_bottom - m_footerHeight, Ctx(null, null));
                BottomMarginBand bm = m_report.Find<BottomMarginBand>();
                if (bm != null && bm.Visible) Draw(bm, m_bottom, Ctx(null, null));
            }

            void Place(Band band, ReportRow row, IList<ReportRow> groupRows, bool mayBreak)
            {
                if (band == null) return;
                RenderContext ctx = Ctx(row, groupRows);
                var placed = new List<KeyValuePair<XRControl, float>>();
                float h = band.Measure(ctx, placed);
                if (!band.Visible) return;
                if (mayBreak && m_y + h > m_bottom - m_footerHeight && m_y > m_report.Margins.Top + 0.5f)
                {
                    EndPage();
                    NewPage();
                    ctx = Ctx(row, groupRows);
                }
                if (row != null && band is DetailBand) m_pageRows.Add(row);
                ctx.Bricks = m_page.Bricks;
                ctx.OffsetY = m_y;
                foreach (var kv in placed) kv.Key.Render(ctx, kv.Value);
                m_y += h;
            }

            public void Run(List<GroupHeaderBand> groups, List<GroupFooterBand> footers)
            {
                NewPage();
                Place(m_report.Find<ReportHeaderBand>(), null, null, true);
                DetailBand detail = m_report.Find<DetailBand>();
                int levels = groups.Count;
                var starts = new int[levels];
                object[] keys = new object[levels];
                for (int i = 0; i < m_rows.Count; i++)
                {
                    ReportRow row = m_rows[i];
                    int changed = levels;
                    for (int l = 0; l < levels; l++)
                        if (i == 0 || !Equals(Key(groups[l], row), keys[l])) { changed = l; break; }
                    if (i > 0) CloseGroups(groups, footers, changed, starts, i);
                    for (int l = changed; l < levels; l++)
                    {
                        keys[l] = Key(groups[l], row);
                        starts[l] = i;
                        Place(groups[l], row, Range(i, GroupEnd(groups, l, i)), true);
                    }
                    Place(detail, row, null, true);
                }
                if (m_rows.Count > 0) CloseGroups(groups, footers, 0, starts, m_rows.Count);
                Place(m_report.Find<ReportFooterBand>(), m_rows.Count > 0 ? m_rows[m_rows.Count - 1] : null, m_rows, true);
                EndPage();
            }

            void CloseGroups(List<GroupHeaderBand> groups, List<GroupFooterBand> footers, int from, int[] starts, int end)
            {
                for (int l = groups.Count - 1; l >= from; l--)
                {
                    GroupFooterBand f = footers.Find(x => x.Level == groups[l].Level) ?? (footers.Count == groups.Count ? footers[footers.Count - 1 - l] : null);
                    if (f != null) Place(f, m_rows[end - 1], Range(starts[l], end), true);
                }
            }

            int GroupEnd(List<GroupHeaderBand> groups, int level, int start)
            {
                int j = start + 1;
                while (j < m_rows.Count)
                {
                    bool same = true;
                    for (int l = 0; l <= level && same; l++) same = Equals(Key(groups[l], m_rows[j]), Key(groups[l], m_rows[start]));
                    if (!same) break;
                    j++;
                }
                return j;
            }

            List<ReportRow> Range(int start, int end) => m_rows.GetRange(start, end - start);

            object Key(GroupHeaderBand g, ReportRow row)
            {
                var parts = new List<string>();
                foreach (GroupField f in g.GroupFields) parts.Add(Convert.ToString(row.Get(f.FieldName, m_report)));
                return string.Join("\u0001", parts);
            }
        }

        public void Print() { CreateIfEmpty(); PrintingSystem.Print(PrinterName); }
        public void Print(string printerName) { CreateIfEmpty(); PrintingSystem.Print(printerName); }
        public DialogResult PrintDialog() { CreateIfEmpty(); return PrintingSystem.PrintDlg(); }
        /// <summary>
        /// In this stub ShowPreview opens the same modal preview as ShowPreviewDialog, and it shows
        /// no parameters panel even when RequestParameters is true. XtraReport's ShowPreview opens
        /// a non-modal preview window and can prompt for visible parameters.
        /// </summary>
        public void ShowPreview() { ShowPreviewDialog(); }
        public void ShowPreviewDialog() { CreateIfEmpty(); PrintingSystem.ShowPreviewDialog(); }
        public void ExportToXls(string path) { CreateIfEmpty(); PrintingSystem.ExportToXls(path); }
        public void ExportToText(string path) { CreateIfEmpty(); PrintingSystem.ExportToText(path); }
        public void ExportToHtml(string path) { CreateIfEmpty(); PrintingSystem.ExportToHtml(path); }
        public void ExportToCsv(string path) { CreateIfEmpty(); PrintingSystem.ExportToCsv(path); }

        void CreateIfEmpty() { if (PrintingSystem.PageCount == 0) CreateDocument(); }
    }
}

// Stand-in for DevExpress: saving and loading a report layout (XtraReport.SaveLayout/LoadLayout/FromFile)
// as XML written by this stand-in: each band and control with its simple properties and bindings. And
// the report designer window of DevExpress.XtraReports.UserDesigner: the report's bands and controls
// in a tree, the selected one's properties in a PropertyGrid, a live preview, and Save to the file.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraPrinting.Control;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        public Size PageSize { get => new Size(PageWidth, PageHeight); set { PageWidth = value.Width; PageHeight = value.Height; } }

        static readonly Type[] s_types = { typeof(string), typeof(int), typeof(float), typeof(double), typeof(bool), typeof(Point), typeof(Size), typeof(Color), typeof(Font), typeof(Margins) };

        static bool Persisted(PropertyInfo p)
        {
            if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || p.GetSetMethod() == null) return false;
            if (p.DeclaringType == typeof(Component) || p.Name == "LocationF" || p.Name == "SizeF" || p.Name == "Bounds" || p.Name == "BoundsF"
                || p.Name == "Left" || p.Name == "Top" || p.Name == "WidthF" || p.Name == "HeightF" || p.Name == "DataSourceSchema") return false;
            return p.PropertyType.IsEnum || Array.IndexOf(s_types, p.PropertyType) >= 0;
        }

        static void Write(XmlWriter w, XRControl c)
        {
            w.WriteStartElement("Control");
            w.WriteAttributeString("Type", c.GetType().FullName);
            foreach (PropertyInfo p in c.GetType().GetProperties())
            {
                if (!Persisted(p)) continue;
                object v = p.GetValue(c);
                if (v == null) continue;
                w.WriteAttributeString(p.Name, TypeDescriptor.GetConverter(p.PropertyType).ConvertToInvariantString(v));
            }
            var pad = c.Padding;
            w.WriteAttributeString("Padding", string.Join(",", pad.Left, pad.Right, pad.Top, pad.Bottom));
            foreach (XRBinding b in c.DataBindings)
            {
                w.WriteStartElement("Binding");
                w.WriteAttributeString("Property", b.PropertyName);
                w.WriteAttributeString("Member", b.DataMember ?? "");
                w.WriteAttributeString("Format", b.FormatString ?? "");
                w.WriteEndElement();
            }
            if (c is XRLabel l && l.Summary != null && l.Summary.Running != SummaryRunning.None)
            {
                w.WriteStartElement("Summary");
                w.WriteAttributeString("Running", l.Summary.Running.ToString());
                w.WriteAttributeString("Func", l.Summary.Func.ToString());
                w.WriteAttributeString("Format", l.Summary.FormatString ?? "");
                w.WriteEndElement();
            }
            if (c is GroupHeaderBand g)
                foreach (GroupField f in g.GroupFields)
                {
                    w.WriteStartElement("GroupField");
                    w.WriteAttributeString("Field", f.FieldName);
                    w.WriteAttributeString("Order", f.SortOrder.ToString());
                    w.WriteEndElement();
                }
            if (c is XRTable t) foreach (XRTableRow r in t.Rows) Write(w, r);
            else if (c is XRTableRow row) foreach (XRTableCell cell in row.Cells) Write(w, cell);
            else foreach (XRControl child in c.Controls) Write(w, child);
            w.WriteEndElement();
        }

        static void Read(XmlElement e, XRControl c)
        {
            foreach (XmlAttribute a in e.Attributes)
            {
                if (a.Name == "Type") continue;
                if (a.Name == "Padding")
                {
                    string[] p = a.Value.Split(',');
                    c.Padding = new DevExpress.XtraPrinting.PaddingInfo(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3]));
                    continue;
                }
                PropertyInfo pi = c.GetType().GetProperty(a.Name);
                if (pi != null && Persisted(pi)) pi.SetValue(c, TypeDescriptor.GetConverter(pi.PropertyType).ConvertFromInvariantString(a.Value));
            }
            foreach (XmlNode n in e.ChildNodes)
            {
                if (!(n is XmlElement ce)) continue;
                switch (ce.Name)
                {
                    case "Binding": c.DataBindings.Add(ce.GetAttribute("Property"), null, ce.GetAttribute("Member"), ce.GetAttribute("Format")); break;
                    case "Summary":
                        ((XRLabel)c).Summary = new XRSummary((SummaryRunning)Enum.Parse(typeof(SummaryRunning), ce.GetAttribute("Running")),
                            (SummaryFunc)Enum.Parse(typeof(SummaryFunc), ce.GetAttribute("Func")), ce.GetAttribute("Format"));
                        break;
                    case "GroupField": ((GroupHeaderBand)c).GroupFields.Add(new GroupField(ce.GetAttribute("Field"), (XRColumnSortOrder)Enum.Parse(typeof(XRColumnSortOrder), ce.GetAttribute("Order")))); break;
                    case "Control":
                        var child = (XRControl)Activator.CreateInstance(typeof(XtraReport).Assembly.GetType(ce.GetAttribute("Type"), true));
                        Read(ce, child);
                        if (c is XRTable t) t.Rows.Add((XRTableRow)child);
                        else if (c is XRTableRow r) r.Cells.Add((XRTableCell)child);
                        else c.Controls.Add(child);
                        break;
                }
            }
        }

        public void SaveLayout(string fileName)
        {
            using (XmlWriter w = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartDocument();
                Write(w, this);
            }
        }

        /// <summary>Replaces the bands and settings with the layout saved in the file.</summary>
        public void LoadLayout(string fileName)
        {
            var doc = new XmlDocument();
            doc.Load(fileName);
            Controls.Clear();
            Read(doc.DocumentElement, this);
        }

        public static XtraReport FromFile(string path, bool loadState)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            Type t = typeof(XtraReport).Assembly.GetType(doc.DocumentElement.GetAttribute("Type")) ?? typeof(XtraReport);
            var report = (XtraReport)Activator.CreateInstance(t);
            report.Controls.Clear();
            Read(doc.DocumentElement, report);
            return report;
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    using DevExpress.XtraReports.UI;

    [Flags]
    public enum DesignDockPanelType { FieldList = 1, PropertyGrid = 2, ReportExplorer = 4, ToolBox = 8, GroupAndSort = 16, ErrorList = 32, All = 63 }

    public class XRDesignFormEx : Form
    {
        readonly TreeView m_tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        readonly PropertyGrid m_grid = new PropertyGrid { Dock = DockStyle.Fill };
        readonly PrintControl m_preview = new PrintControl { Dock = DockStyle.Fill };
        readonly SplitContainer m_explorer = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        XtraReport m_report;

        public XRDesignFormEx()
        {
            Width = 1000; Height = 700;
            var split = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 300 };
            m_explorer.Panel1.Controls.Add(m_tree);
            m_explorer.Panel2.Controls.Add(m_grid);
            split.Panel1.Controls.Add(m_explorer);
            split.Panel2.Controls.Add(m_preview);
            var bar = new ToolStrip();
            bar.Items.Add("Save", null, (s, e) => Save());
            bar.Items.Add("Preview", null, (s, e) => Rebuild());
            Controls.Add(split);
            Controls.Add(bar);
            m_tree.AfterSelect += (s, e) => m_grid.SelectedObject = e.Node.Tag;
            m_grid.PropertyValueChanged += (s, e) => Rebuild();
        }

        public string FileName { get; set; }

        public void OpenReport(XtraReport report) { m_report = report; Text = report.DisplayName ?? report.Name; Fill(); Rebuild(); }
        /// <summary>
        /// This overload ignores the look-and-feel argument and only opens the report, unlike
        /// DevExpress, which also applies that look and feel to the designer window.
        /// </summary>
        public void OpenReport(XtraReport report, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { OpenReport(report); }

        public void SetWindowVisibility(DesignDockPanelType panels, bool visible)
        {
            // Only the ReportExplorer and PropertyGrid flags have an effect in this stub, and they
            // collapse or restore a half of the explorer split; the other flags, including those
            // within All, are ignored, unlike DevExpress, which shows or hides each docked panel
            // named.
            if ((panels & DesignDockPanelType.ReportExplorer) != 0) m_explorer.Panel1Collapsed = !visible;
            if ((panels & DesignDockPanelType.PropertyGrid) != 0) m_explorer.Panel2Collapsed = !visible;
        }

        void Fill()
        {
            m_tree.Nodes.Clear();
            m_tree.Nodes.Add(Node(m_report));
            m_tree.ExpandAll();
        }

        static TreeNode Node(XRControl c)
        {
            var n = new TreeNode(string.IsNullOrEmpty(c.Name) ? c.GetType().Name : c.Name) { Tag = c };
            if (c is XRTable t) foreach (XRTableRow r in t.Rows) n.Nodes.Add(Node(r));
            else if (c is XRTableRow row) foreach (XRTableCell cell in row.Cells) n.Nodes.Add(Node(cell));
            else foreach (XRControl child in c.Controls) n.Nodes.Add(Node(child));
            return n;
        }

        void Rebuild()
        {
            if (m_report == null) return;
            m_report.CreateDocument();
            m_preview.PrintingSystem = m_report.PrintingSystem;
        }

        void Save()
        {
            if (string.IsNullOrEmpty(FileName))
                using (var dlg = new SaveFileDialog { Filter = "Report (*.repx)|*.repx" })
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    FileName = dlg.FileName;
                }
            m_report.SaveLayout(FileName);
        }
    }
}

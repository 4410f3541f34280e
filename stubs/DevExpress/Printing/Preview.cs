// Stand-in for DevExpress: the print preview control and its bar items (DevExpress.XtraPrinting.Control,
// DevExpress.XtraPrinting.Preview). PrintControl shows a printing system's pages in a WinForms
// PrintPreviewControl; a preview bar item runs its command (print, zoom, page moves, export) on it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Shows the pages of a printing system, one under the other, drawn at the zoom factor.</summary>
    public class PrintControl : ScrollableControl
    {
        PrintingSystemBase m_ps;
        float m_zoom = 1f;
        bool m_autoZoom = true;
        int m_page;
        const int Gap = 10;

        public event EventHandler DocumentChanged;
        public event EventHandler ZoomChanged;

        public PrintControl()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = SystemColors.AppWorkspace;
        }

        public Font TooltipFont { get; set; }
        public bool IsMetric { get; set; }
        public bool ShowPageMargins { get; set; } = true;
        public PrintingSystemBase PrintingSystem
        {
            get => m_ps;
            set
            {
                if (m_ps == value) return;
                if (m_ps != null) m_ps.DocumentChanged -= OnDocumentChanged;
                m_ps = value;
                if (m_ps != null) m_ps.DocumentChanged += OnDocumentChanged;
                OnDocumentChanged(this, EventArgs.Empty);
            }
        }

        public int PageCount => m_ps == null ? 0 : m_ps.PageCount;

        public int SelectedPageIndex
        {
            get => m_page;
            set
            {
                m_page = Math.Max(0, Math.Min(PageCount - 1, value));
                AutoScrollPosition = new Point(0, (int)(m_page * (PageSizeOnScreen().Height + Gap)));
                Invalidate();
                DocumentChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public float Zoom
        {
            get => m_zoom;
            set { m_autoZoom = false; m_zoom = Math.Max(0.1f, Math.Min(5f, value)); UpdateScroll(); ZoomChanged?.Invoke(this, EventArgs.Empty); }
        }

        Size PaperSize() => m_ps == null ? new Size(850, 1100) : m_ps.PaperSizeHundredths();

        // Screen pixels for hundredths of an inch at the current zoom.
        float Scale { get { using (Graphics g = CreateGraphics()) return g.DpiX / 100f * m_zoom; } }

        SizeF PageSizeOnScreen() { Size p = PaperSize(); float k = Scale; return new SizeF(p.Width * k, p.Height * k); }

        void UpdateScroll()
        {
            if (m_autoZoom && m_ps != null)
            {
                Size p = PaperSize();
                using (Graphics g = CreateGraphics())
                    m_zoom = Math.Max(0.1f, (ClientSize.Width - 2 * Gap - SystemInformation.VerticalScrollBarWidth) / (p.Width * g.DpiX / 100f));
            }
            SizeF ps = PageSizeOnScreen();
            AutoScrollMinSize = new Size((int)ps.Width + 2 * Gap, (int)((ps.Height + Gap) * PageCount) + Gap);
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); if (m_autoZoom) UpdateScroll(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_ps == null) return;
            SizeF ps = PageSizeOnScreen();
            float k = Scale;
            for (int i = 0; i < PageCount; i++)
            {
                float x = AutoScrollPosition.X + Math.Max(Gap, (ClientSize.Width - ps.Width) / 2);
                float y = AutoScrollPosition.Y + Gap + i * (ps.Height + Gap);
                var r = new RectangleF(x, y, ps.Width, ps.Height);
                if (!r.IntersectsWith(e.ClipRectangle)) continue;
                e.Graphics.FillRectangle(Brushes.White, r);
                e.Graphics.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                GraphicsState state = e.Graphics.Save();
                e.Graphics.TranslateTransform(x, y);
                Brick.UseHundredths(e.Graphics, m_zoom);
                foreach (Brick b in m_ps.Pages[i].Bricks) b.Draw(e.Graphics, i, PageCount);
                e.Graphics.Restore(state);
            }
        }

        void OnDocumentChanged(object sender, EventArgs e)
        {
            m_page = Math.Min(m_page, Math.Max(0, PageCount - 1));
            UpdateScroll();
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Runs one preview command on the shown document.</summary>
        public void ExecCommand(PrintingSystemCommand command)
        {
            if (m_ps == null) return;
            switch (command)
            {
                case PrintingSystemCommand.Print: m_ps.PrintDlg(); break;
                case PrintingSystemCommand.PrintDirect: m_ps.Print(); break;
                case PrintingSystemCommand.PageSetup: m_ps.PageSetup(); break;
                case PrintingSystemCommand.ZoomIn: Zoom = Zoom * 1.25f; break;
                case PrintingSystemCommand.ZoomOut: Zoom = Zoom / 1.25f; break;
                case PrintingSystemCommand.Zoom100: Zoom = 1f; break;
                case PrintingSystemCommand.ViewWholePage:
                case PrintingSystemCommand.ZoomToWholePage: m_autoZoom = true; UpdateScroll(); ZoomChanged?.Invoke(this, EventArgs.Empty); break;
                case PrintingSystemCommand.ShowFirstPage: SelectedPageIndex = 0; break;
                case PrintingSystemCommand.ShowPrevPage: SelectedPageIndex = Math.Max(0, SelectedPageIndex - 1); break;
                case PrintingSystemCommand.ShowNextPage: SelectedPageIndex = Math.Min(PageCount - 1, SelectedPageIndex + 1); break;
                case PrintingSystemCommand.ShowLastPage: SelectedPageIndex = Math.Max(0, PageCount - 1); break;
                case PrintingSystemCommand.ExportXls: case PrintingSystemCommand.SendXls:
                case PrintingSystemCommand.ExportXlsx: case PrintingSystemCommand.SendXlsx: Export("Excel (*.xls)|*.xls", m_ps.ExportToXls); break;
                case PrintingSystemCommand.ExportCsv: case PrintingSystemCommand.SendCsv: Export("CSV (*.csv)|*.csv", m_ps.ExportToCsv); break;
                case PrintingSystemCommand.ExportTxt: case PrintingSystemCommand.SendTxt: Export("Text (*.txt)|*.txt", m_ps.ExportToText); break;
                case PrintingSystemCommand.ExportGraphic: case PrintingSystemCommand.SendGraphic: Export("PNG (*.png)|*.png", m_ps.ExportToImage); break;
                case PrintingSystemCommand.ExportFile: case PrintingSystemCommand.SendFile:
                    Export("Excel (*.xls)|*.xls|CSV (*.csv)|*.csv|Text (*.txt)|*.txt|PNG (*.png)|*.png", path =>
                    {
                        string ext = System.IO.Path.GetExtension(path).ToLowerInvariant();
                        if (ext == ".csv") m_ps.ExportToCsv(path);
                        else if (ext == ".txt") m_ps.ExportToText(path);
                        else if (ext == ".png") m_ps.ExportToImage(path);
                        else m_ps.ExportToXls(path);
                    });
                    break;
                case PrintingSystemCommand.ClosePreview: case PrintingSystemCommand.Exit: FindForm()?.Close(); break;
            }
        }

        internal static bool Supports(PrintingSystemCommand c)
        {
            switch (c)
            {
                case PrintingSystemCommand.Print: case PrintingSystemCommand.PrintDirect: case PrintingSystemCommand.PageSetup:
                case PrintingSystemCommand.ZoomIn: case PrintingSystemCommand.ZoomOut: case PrintingSystemCommand.Zoom100:
                case PrintingSystemCommand.ViewWholePage: case PrintingSystemCommand.ZoomToWholePage:
                case PrintingSystemCommand.ShowFirstPage: case PrintingSystemCommand.ShowPrevPage: case PrintingSystemCommand.ShowNextPage:
                case PrintingSystemCommand.ShowLastPage:
                case PrintingSystemCommand.ExportXls: case PrintingSystemCommand.SendXls: case PrintingSystemCommand.ExportXlsx: case PrintingSystemCommand.SendXlsx:
                case PrintingSystemCommand.ExportCsv: case PrintingSystemCommand.SendCsv: case PrintingSystemCommand.ExportTxt: case PrintingSystemCommand.SendTxt:
                case PrintingSystemCommand.ExportGraphic: case PrintingSystemCommand.SendGraphic: case PrintingSystemCommand.ClosePreview: case PrintingSystemCommand.Exit:
                case PrintingSystemCommand.File: case PrintingSystemCommand.View: case PrintingSystemCommand.PageLayout: case PrintingSystemCommand.ExportFile: case PrintingSystemCommand.SendFile:
                    return true;
            }
            return false;
        }

        void Export(string filter, Action<string> write)
        {
            using (var dlg = new SaveFileDialog { Filter = filter })
                if (dlg.ShowDialog(this) == DialogResult.OK) write(dlg.FileName);
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    using DevExpress.XtraPrinting.Control;

    /// <summary>A tool bar of a print preview.</summary>
    public class PreviewBar : Bar { }

    public interface IPrintPreviewItem { PrintingSystemCommand Command { get; set; } }

    public class PrintPreviewBarItem : BarButtonItem, IPrintPreviewItem
    {
        public PrintingSystemCommand Command { get; set; }
        protected internal override void OnClick(BarItemLink link)
        {
            base.OnClick(link);
            (Manager as PrintBarManager)?.PrintControl?.ExecCommand(Command);
        }
    }

    public class PrintPreviewBarCheckItem : BarCheckItem, IPrintPreviewItem
    {
        public PrintingSystemCommand Command { get; set; }
        protected internal override void OnClick(BarItemLink link)
        {
            base.OnClick(link);
            (Manager as PrintBarManager)?.PrintControl?.ExecCommand(Command);
        }
    }

    public class PrintPreviewSubItem : BarSubItem, IPrintPreviewItem
    {
        public PrintingSystemCommand Command { get; set; }
    }

    /// <summary>A status item that shows the page number ("PageOfPages") or the zoom ("ZoomFactor").</summary>
    public class PrintPreviewStaticItem : BarStaticItem
    {
        public string Type { get; set; } = "";
    }

    public class PrintPreviewRepositoryItemComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }

    public class ZoomBarEditItem : BarEditItem, IPrintPreviewItem
    {
        public PrintingSystemCommand Command { get; set; } = PrintingSystemCommand.Zoom;
    }

    public class ProgressBarEditItem : BarEditItem { }

    /// <summary>A bar manager whose items drive a PrintControl.</summary>
    public class PrintBarManager : BarManager
    {
        PrintControl m_control;
        public PrintBarManager() { }
        public PrintBarManager(IContainer container) : base(container) { }

        public PreviewBar PreviewBar { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }
        public object ImageCollection { get; set; }

        public PrintControl PrintControl
        {
            get => m_control;
            set
            {
                if (m_control != null) { m_control.DocumentChanged -= UpdateItems; m_control.ZoomChanged -= UpdateItems; }
                m_control = value;
                if (m_control != null) { m_control.DocumentChanged += UpdateItems; m_control.ZoomChanged += UpdateItems; }
                UpdateItems(this, EventArgs.Empty);
            }
        }

        /// <summary>Enables the commands this preview can run once there is a document, and shows page and zoom.</summary>
        void UpdateItems(object sender, EventArgs e)
        {
            PrintingSystemBase ps = m_control?.PrintingSystem;
            bool doc = ps != null && ps.PageCount > 0;
            foreach (BarItem item in Items)
            {
                if (item is IPrintPreviewItem pi && !(item is ZoomBarEditItem))
                {
                    item.Enabled = doc && PrintControl.Supports(pi.Command);
                    if (ps != null && ps.GetCommandVisibility(pi.Command) == CommandVisibility.None) item.Visibility = BarItemVisibility.Never;
                }
                if (item is PrintPreviewStaticItem si && m_control != null)
                {
                    if (si.Type == "PageOfPages") si.Caption = doc ? string.Format("{0} / {1}", m_control.SelectedPageIndex + 1, ps.PageCount) : "";
                    else if (si.Type == "ZoomFactor") si.Caption = string.Format("{0:0}%", m_control.Zoom * 100);
                }
            }
        }
    }

}

namespace DevExpress.XtraPrinting
{
    /// <summary>The printer dialog of a report: a WinForms PrintDialog over the given printer settings.</summary>
    public class PrintDialog : IDisposable
    {
        public PrinterSettings PrinterSettings { get; set; } = new PrinterSettings();
        public DialogResult ShowDialog()
        {
            using (var dlg = new System.Windows.Forms.PrintDialog { PrinterSettings = PrinterSettings, UseEXDialog = true })
                return dlg.ShowDialog();
        }
        public void Dispose() { }
    }
}

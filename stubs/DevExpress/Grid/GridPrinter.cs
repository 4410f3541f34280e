// Stand-in for DevExpress: grid printing (the views' Print/ShowPrintPreview), a table of the shown rows and columns
// laid out over pages through System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    internal class GridPrinter : PrintDocument
    {
        private readonly List<GridColumn> m_cols;
        private readonly List<string[]> m_rows = new List<string[]>();
        private readonly string m_title;
        private int m_next;

        internal GridPrinter(ColumnView view)
        {
            m_cols = view.VisibleColumnsList();
            for (int i = 0; i < view.RowCount; i++)
            {
                string[] r = new string[m_cols.Count];
                for (int j = 0; j < m_cols.Count; j++) r[j] = view.GetRowCellDisplayText(i, m_cols[j]);
                m_rows.Add(r);
            }
            Form f = view.GridControl == null ? null : view.GridControl.FindForm();
            m_title = view.ViewCaption ?? (f == null ? "" : f.Text);
            DocumentName = m_title;
        }

        public static void Preview(ColumnView view)
        {
            if (view == null) return;
            using (GridPrinter p = new GridPrinter(view))
            using (PrintPreviewDialog d = new PrintPreviewDialog())
            {
                d.Document = p;
                try { d.ShowDialog(); }
                catch (InvalidPrinterException ex) { MessageBox.Show(ex.Message); }
            }
        }

        public static void Print(ColumnView view)
        {
            // This stub first shows a PrintDialog and prints nothing if the user cancels it;
            // DevExpress's Print sends the view straight to the default printer and leaves the
            // dialog to GridControl.PrintDialog.
            if (view == null) return;
            using (GridPrinter p = new GridPrinter(view))
            using (PrintDialog d = new PrintDialog())
            {
                d.Document = p;
                try { if (d.ShowDialog() == DialogResult.OK) p.Print(); }
                catch (InvalidPrinterException ex) { MessageBox.Show(ex.Message); }
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e) { m_next = 0; base.OnBeginPrint(e); }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            e.HasMorePages = PrintPageTo(e.Graphics, e.MarginBounds, e.PageBounds);
        }

        internal void Begin() { m_next = 0; }

        // Draws the next page of the table within the margins; true while rows are left.
        internal bool PrintPageTo(Graphics g, Rectangle m, Rectangle page)
        {
            using (Font font = new Font(Control.DefaultFont.FontFamily, 9f))
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                float lh = font.GetHeight(g) + 4, y = m.Top;
                int total = 0;
                foreach (GridColumn c in m_cols) total += Math.Max(c.Width, 20);
                float scale = total > m.Width ? (float)m.Width / total : 1f;
                if (m_next == 0 && m_title != "")
                {
                    g.DrawString(m_title, bold, Brushes.Black, m.Left, y);
                    y += lh * 1.5f;
                }
                DrawRow(g, HeaderTexts(), bold, m.Left, y, lh, scale, true);
                y += lh;
                while (m_next < m_rows.Count && y + lh <= m.Bottom)
                {
                    DrawRow(g, m_rows[m_next++], font, m.Left, y, lh, scale, false);
                    y += lh;
                }
            }
            return m_next < m_rows.Count;
        }

        private string[] HeaderTexts()
        {
            string[] h = new string[m_cols.Count];
            for (int j = 0; j < h.Length; j++) h[j] = m_cols[j].Caption;
            return h;
        }

        private void DrawRow(Graphics g, string[] cells, Font font, float x, float y, float h, float scale, bool header)
        {
            for (int j = 0; j < cells.Length; j++)
            {
                float w = Math.Max(m_cols[j].Width, 20) * scale;
                RectangleF r = new RectangleF(x, y, w, h);
                if (header) g.FillRectangle(Brushes.Gainsboro, r);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                    g.DrawString(cells[j] ?? "", font, Brushes.Black, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), sf);
                x += w;
            }
        }
    }
}

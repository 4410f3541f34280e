/*
 * Shows a category's items as a paged grid of buttons on a panel and lets the user move down into
 * sub-categories or pick a product. Init wires the panel and the title label, after which
 * ShowCategory or ChangeCagetory loads the category's items from the database into m_products.
 * CreateButtons rebuilds the button grid whenever the panel is resized, and RefreshButtons maps
 * the current page of m_products onto those buttons. m_levelStack holds the navigation path, so
 * clicking the label goes back one level and clicking a category button goes down one.
 */
using DevExpress.XtraEditors;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.MyResource;
using eldaVex.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace eldaVex.Register
{
    public class ProductControl
    {
        /// <summary>
        /// Navigation path with the displayed category on top; the label click pops it and
        /// redisplays the parent found below.
        /// </summary>
        protected Stack<ButtonInfo> m_levelStack;
        /// <summary>
        /// Every item of the current category across all pages, in the row order the antiSell query
        /// returns; button Tags index into this list.
        /// </summary>
        public List<ButtonInfo> m_products;
        public event EventHandler m_buttonClick;
        /// <summary>
        /// Zero-based page number, where a page holds as many items as there are grid buttons; each
        /// category change resets it to 0.
        /// </summary>
        public int m_nPageIndex;
        private PanelControl m_panel;
        private LabelControl m_labelShow;
        /// <summary>
        /// The reusable grid buttons, rebuilt on every panel resize.
        /// </summary>
        public List<SimpleButton> m_listButton;
        /// <summary>
        /// Layout sizes in pixels for the outer margin, button size and gap between buttons.
        /// </summary>
        private int nMargin = 5;
        private int nWidth = 100;
        private int nHeight = 50;
        private int nSpace = 5;

        public ProductControl()
        {
            m_levelStack = new Stack<ButtonInfo>();
            m_products = new List<ButtonInfo>();
            m_listButton = new List<SimpleButton>();
        }

        /// <summary>
        /// Must run before anything is displayed, because ChangeCagetory and CreateButtons use the
        /// panel and label stored here.
        /// </summary>
        public void Init(PanelControl panel, LabelControl labelShow)
        {
            m_panel = panel;

            m_labelShow = labelShow;

            panel.SizeChanged += new EventHandler(panel_SizeChanged);
            m_labelShow.Click += new EventHandler(label_Click);
        }

        /// <summary>
        /// Assigning to the event field replaces any earlier subscriber rather than adding another.
        /// </summary>
        public void SetArgs(EventHandler handler)
        {
            m_buttonClick = handler;
        }

        void label_Click(object e, EventArgs f)
        {
            // With only the root on the stack there is no parent to return to.
            if (m_levelStack.Count <= 1)
            {
                return;
            }

            m_levelStack.Pop();
            ButtonInfo info = m_levelStack.Peek();
            ChangeCagetory(info);
        }

        void panel_SizeChanged(object e, EventArgs f)
        {
            CreateButtons();
        }

        /// <summary>
        /// bClear with bAdded starts a fresh path at info, while bAdded alone goes one level
        /// deeper.
        /// </summary>
        public void ShowCategory(ButtonInfo info, bool bClear, bool bAdded)
        {
            if (bClear)
            {
                m_levelStack.Clear();
            }

            if (bAdded)
            {
                m_levelStack.Push(info);
            }

            ChangeCagetory(info);
        }

        public void ChangeCagetory(ButtonInfo btnCategory)
        {
            string sql;
            DataTable table, tableChild, tableProduct; 
            ButtonInfo info;

            m_labelShow.Text = Lang.StringTable.sTitleProduct + "--"
                + ((CategoryInfo)btnCategory.ThisCategoryInfo).Name;

            // The label acts as a back link only when a parent level exists, so its image and
            // cursor change with the stack depth.
            if (m_levelStack.Count > 1)
            {
                m_labelShow.Appearance.Image = Properties.Resources.Q4TvqaOM0y();
                m_labelShow.Cursor = Cursors.Hand;
            }
            else
            {
                m_labelShow.Appearance.Image = Properties.Resources.gmivtu0Plq();
                m_labelShow.Cursor = Cursors.Default;
            }

            m_products.Clear();
            m_nPageIndex = 0;

            sql = string.Format(
                @"select * from antiSell where CategoryID = {0}",
                ((CategoryInfo)btnCategory.ThisCategoryInfo).ID);
            table = DataMgrSql.Instance.ExecuteForTable(sql);

            sql = string.Format(
                @"select * from MaterCategory where ParentID = {0} order by SortID",
                ((CategoryInfo)btnCategory.ThisCategoryInfo).ID);
            tableChild = DataMgrSql.Instance.ExecuteForTable(sql);
            // The primary keys let Rows.Find below look up the matching child-category or product
            // row by ID.
            tableChild.PrimaryKey = new DataColumn[] { tableChild.Columns["ID"] };

            sql = string.Format(
                @"select * from product where CategoryID = {0} order by SortID",
                ((CategoryInfo)btnCategory.ThisCategoryInfo).ID);
            tableProduct = DataMgrSql.Instance.ExecuteForTable(sql);
            tableProduct.PrimaryKey = new DataColumn[] { tableProduct.Columns["ID"] };

            foreach (DataRow row in table.Rows)
            {
                info = new ButtonInfo();
                info.m_nParentID = ((CategoryInfo)btnCategory.ThisCategoryInfo).ID;

                // A non-zero Terminal marks the entry as a product, and zero marks it as a
                // sub-category; each lookup uses the entry's own ID.
                if ((int)row["Terminal"] != 0)
                {
                    info.ThisProductInfo = DataCRUD.GetProductInfo(
                        tableProduct.Rows.Find(row["ID"]));
                }
                else
                {
                    info.ThisCategoryInfo = DataCRUD.GetCategoryInfo(
                        tableChild.Rows.Find(row["ID"]));
                }

                m_products.Add(info);
            }

            RefreshButtons();
        }

        public void CreateButtons()
        {
            int x, y, i, nTotalRow, nTotalCol, nCurRow, nCurCol;
            SimpleButton btn;

            // clear the buttons each time!
            m_panel.Controls.Clear();
            m_listButton.Clear();
            Console.WriteLine("panel.Controls.Count: " + m_panel.Controls.Count);

            i = 0;
            // Counts how many buttons fit across the width: n buttons need margin + n*width +
            // (n-1)*space pixels. For a 320-pixel panel that gives (320-5+5)/105 = 3, and the
            // height works the same way with 55 per row, so a 170-pixel height also gives 3, for 9
            // buttons.
            nTotalRow = (m_panel.Width - nMargin + nSpace) / (nWidth + nSpace);
            nTotalCol = (m_panel.Height - nMargin + nSpace) / (nHeight + nSpace);

            y = nMargin;
            x = nMargin;

            for (nCurRow = 0; nCurRow < nTotalCol; nCurRow++)
            {
                for (nCurCol = 0; nCurCol < nTotalRow; nCurCol++)
                {
                    btn = new SimpleButton();
                    btn.Size = new Size(nWidth, nHeight);
                    btn.Location = new Point(x, y);
                    btn.Text = i.ToString();
                    btn.Click += new EventHandler(btnProducts_Click);
                    m_listButton.Add(btn);

                    x += nWidth + nSpace;
                    i++;
                }

                x = nMargin;
                y += nHeight + nSpace;
            }

            // The controls are added in one batch after the loop rather than one at a time.
            m_panel.Controls.AddRange(m_listButton.ToArray());

            if (m_listButton.Count > 0)
            {
                m_listButton[0].Text = m_listButton.Count.ToString();
                Console.WriteLine("listButton[1].Count: " + m_listButton.Count);
            }

            // Refilling at once keeps the new grid showing the current page of m_products.
            RefreshButtons();
        }

        private void btnProducts_Click(object e, EventArgs f)
        {
            SimpleButton btn;
            int i;

            btn = e as SimpleButton;
            // The Tag holds the index into m_products that RefreshButtons assigned.
            i = Convert.ToInt32(btn.Tag);
            // m_type 0 is handled as a category, as in RefreshButtons, and opens it one level
            // deeper; any other type goes to the external handler with the ButtonInfo as sender.
            if (m_products[i].m_type == 0)
            {
                ShowCategory(m_products[i], false, true);

                return;
            }

            if (m_buttonClick != null)
            {
                m_buttonClick(m_products[i], f);
            }
        }

        public void RefreshButtons()
        {
            SimpleButton btn;
            int i, nStart, nEnd;

            // With 9 buttons, 20 items and page 2, nStart is 18 and nEnd is min(9, 20-18) = 2, so
            // buttons 0 and 1 show items 18 and 19. If the count comes out as zero or less, the
            // first loop does not run and the second loop hides every button.
            nEnd = Math.Min(m_listButton.Count, m_products.Count - m_nPageIndex * m_listButton.Count);
            nStart = m_nPageIndex * m_listButton.Count;

            for (i = 0; i < nEnd; i++)
            {
                btn = m_listButton[i];

                if (m_products[i + nStart].m_type == 0)
                {
                    btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                    btn.Appearance.Image = null;
                    btn.Text = ((CategoryInfo)m_products[i + nStart].ThisCategoryInfo).Name;
                }
                else
                {
                    ProductInfo pro = m_products[i + nStart].ThisProductInfo;
                    SetProductButton(btn, pro);
                }

                btn.Visible = true;
                btn.Tag = i + nStart;
            }

            // Hides the buttons left over past the last item on this page.
            for (; i < m_listButton.Count; i++)
            {
                m_listButton[i].Visible = false;
            }
        }

        public void Down()
        {
            // Moves on only if items remain past the next page start: with 20 items and 9 buttons,
            // page 1 passes (20-18 = 2) but page 2 stops (20-27 < 0).
            if (m_products.Count - (m_nPageIndex + 1) * m_listButton.Count <= 0)
            {
                return;
            }

            m_nPageIndex += 1;
            RefreshButtons();
        }

        public void Up()
        {
            if (m_nPageIndex == 0)
            {
                return;
            }

            m_nPageIndex -= 1;
            RefreshButtons();
        }

        public void ReturnParent()
        {
        }

        private void SetProductButton(SimpleButton btn, ProductInfo pro)
        {
            byte[] data;
            MemoryStream stream;
            Image image;

            // A non-empty second caption goes on its own line below the first.
            btn.Text = pro.ButtonText1;

            if (pro.ButtonText2.Length > 0)
            {
                btn.Text = btn.Text + "\n" + pro.ButtonText2;
            }

            btn.ToolTip = pro.TextTipMessage;

            if (pro.ImageName.Length != 0)
            {
                // The thumbnail is built once, sized to the button less 2 pixels, and cached on
                // the ProductInfo so later refreshes reuse it.
                if (pro.ImageThumbnal == null)
                {
                    data = DataCRUD.GetProductImageData(pro.ID);
                    stream = new MemoryStream(data);
                    image = Image.FromStream(stream);
                    pro.ImageThumbnal = image.GetThumbnailImage(btn.Width - 2, btn.Height - 2, new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);
                }

                btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                btn.Appearance.Image = pro.ImageThumbnal;
                return;
            }

            btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            btn.Appearance.Image = null;

            // If both colors are 0, no gradient is set and the default border is kept.
            if (pro.ButtonColor == pro.ButtonColor2 && pro.ButtonColor == 0)
            {
                btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                return;
            }

            btn.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
            btn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;

            // Each color is read as a packed 32-bit ARGB value and applied only when non-zero;
            // otherwise that appearance color keeps its current value.
            if (pro.ButtonColor != 0)
            {
                btn.Appearance.BackColor = Color.FromArgb(pro.ButtonColor);
            }

            if (pro.ButtonColor2 != 0)
            {
                btn.Appearance.BackColor2 = Color.FromArgb(pro.ButtonColor2);
            }
        }

        /// <summary>
        /// Passed as the abort delegate that GetThumbnailImage takes as an argument.
        /// </summary>
        private bool ThumbnailCallback()
        {
            return true;
        }
    }
}

/*
 * Shows the top-level product categories as a grid of buttons in a panel, pages through them, and
 * passes the chosen category to a ProductControl. Init must run first: it loads the root
 * categories, puts an "all" entry with ID 0 in front, hooks the panel's resize event and shows the
 * "all" products. On each resize, CreateButtons rebuilds as many fixed-size buttons as fit, and
 * RefreshButtons fills them from the current page. Each button's Tag holds its category's index in
 * m_listLevel1, which the click handler uses to find the category.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Register
{
    /// <summary>
    /// 类别区
    /// </summary>
    public class CategoryControl
    {
        /// <summary>
        /// 一级分类的集合
        /// </summary>
        public List<ButtonInfo> m_listLevel1 = null;
        /// <summary>
        /// 下一级
        /// </summary>
        public ButtonInfo m_childLevel = null;
        /// <summary>
        /// 当前的页码
        /// </summary>
        public int m_nPageIndex = 0;
        /// <summary>
        /// 供按钮放置
        /// </summary>
        private PanelControl m_panelParent = null;
        /// <summary>
        /// 显示的按钮的集合
        /// </summary>
        public List<SimpleButton> m_listButton = null;
        //边距
        private int m_nRowDistance = 5;
        //按钮宽度
        private int m_nButtonWidth = 100;
        //按钮高度
        private int m_nButtonHeight = 50;
        //间隔
        private int m_nDistance = 5;
        /// <summary>
        /// 产品页面
        /// </summary>
        public ProductControl m_productControl = null;
        public CategoryControl()
        {
            // Created here so Init can fill them, and so CreateButtons and RefreshButtons can use
            // them.
            m_listLevel1 = new List<ButtonInfo>();
            m_listButton = new List<SimpleButton>();
            m_productControl = new ProductControl();
        }

        public void Init(PanelControl panelCategory,PanelControl panelProduct, LabelControl labelShow, EventHandler buttonClick)
        {
            m_panelParent = panelCategory;
            // Init builds no buttons itself; the grid is built, and rebuilt, each time the
            // category panel changes size.
            m_panelParent.SizeChanged += new EventHandler(SizeChanged);
            // The click handler is passed on before the product view is set up by its own Init
            // below.
            m_productControl.SetArgs(buttonClick);
            //读取一级分类
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(string.Format("select * from categorys where parent is null"));
            foreach (DataRow r in dt.Rows)
            {
                ButtonInfo info = new ButtonInfo();
                info.ThisCategoryInfo = DataCRUD.GetCategoryInfo(r);
                m_listLevel1.Add(info);
            }
            //增加全部
            CategoryInfo allInfo = new CategoryInfo();
            allInfo.ID = 0;
            allInfo.Name = "全部";
            ButtonInfo buttoninfoall = new ButtonInfo();
            buttoninfoall.ThisCategoryInfo = allInfo;
            // Inserting at position 0 makes "全部" index 0 and puts it first on page 0.
            m_listLevel1.Insert(0, buttoninfoall);
            //初始商品列表窗体
            m_productControl.Init(panelProduct, labelShow);
            // Shows all products straight away, using the same entry the "全部" button will select.
            m_productControl.ShowCategory(buttoninfoall, true, true);
        }
        private void SizeChanged(object sender, EventArgs e)
        {
            CreateButtons();
        }
        /// <summary>
        /// 建立按钮
        /// </summary>
        public void CreateButtons()
        {
            // The panel and the list are cleared together, so the button at list index i is always
            // the i-th slot in the grid.
            m_panelParent.Controls.Clear();
            m_listButton.Clear();
            Console.WriteLine("Controls: " + m_panelParent.Controls.Count);
            int nIndex = 0;
            //计算最大列数和行数
            int nMaxColumn = (m_panelParent.Width - m_nRowDistance + m_nDistance) / (m_nButtonWidth + m_nDistance);
            int nMaxRow = (m_panelParent.Height - m_nRowDistance + m_nDistance) / (m_nButtonHeight + m_nDistance);
            //计算按钮可以放置的位置
            int nStartY = m_nRowDistance;
            int nStartX = m_nRowDistance;
            for (int nCurrentRow = 0; nCurrentRow < nMaxRow; nCurrentRow++)
            {
                for (int nCurrentColumn = 0; nCurrentColumn < nMaxColumn; nCurrentColumn++)
                {
                    SimpleButton button = new SimpleButton();
                    button.Size = new Size(m_nButtonWidth,m_nButtonHeight);
                    button.Location = new Point(nStartX,nStartY);
                    button.Text = nIndex.ToString();
                    button.Click += new EventHandler(CategoryButton_Click);
                    m_listButton.Add(button);
                    nStartX += m_nButtonWidth + m_nDistance;
                    nIndex++;
                }
                // Each new row goes back to the left margin and moves down by one button height
                // plus the gap.
                nStartX = m_nRowDistance;
                nStartY += m_nButtonHeight + m_nDistance;
            }
            m_panelParent.Controls.AddRange(m_listButton.ToArray());
            if (m_listButton.Count > 0)
            {
                // RefreshButtons, called next, overwrites the text of each button it fills with a
                // category name.
                m_listButton[0].Text = m_listButton.Count.ToString();
                Console.WriteLine("Buttons: " + m_listButton.Count);
            }
            RefreshButtons();
        }
        /// <summary>
        /// 点击了分类按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CategoryButton_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;
            // Tag holds the index in m_listLevel1 that RefreshButtons stored, not the button's
            // slot, so the right category is found on any page.
            int nIndex = (int)(button.Tag);
            m_productControl.ShowCategory(m_listLevel1[nIndex], true, true);
        }
        /// <summary>
        /// 刷新本页的按钮显示
        /// </summary>
        public void RefreshButtons()
        {
            //计算本页的最大个数
            int nMaxCount = Math.Min(m_listButton.Count, m_listLevel1.Count - m_nPageIndex * m_listButton.Count);
            int nOffset = m_nPageIndex * m_listButton.Count;
            for (int nIndex = 0; nIndex < nMaxCount; nIndex++)
            {
                m_listButton[nIndex].Text = ((CategoryInfo)(m_listLevel1[nIndex + nOffset].ThisCategoryInfo)).Name;
                m_listButton[nIndex].Visible = true;
                m_listButton[nIndex].Tag = nIndex + nOffset;
            }
            //隐藏多余的按钮
            for (int nIndex = Math.Max(nMaxCount, 0); nIndex < m_listButton.Count; nIndex++)
            {
                m_listButton[nIndex].Visible = false;
            }
        }


        /// <summary>
        /// 下翻当前的页码
        /// </summary>
        public void Down()
        {
            // The page only moves forward while categories are left beyond it, e.g. 8 categories
            // with 6 buttons: page 0 gives 8-6 = 2 > 0, so the page goes forward; page 1 gives
            // 8-12, so it stays.
            if ((m_listLevel1.Count - (m_nPageIndex + 1) * (m_listButton.Count)) > 0)
            {
                m_nPageIndex++;
                RefreshButtons();
            }
        }
        /// <summary>
        /// 上翻当前的页码
        /// </summary>
        public void Up()
        {
            // Page 0 is the lowest page, so the index never goes below zero.
            if (m_nPageIndex == 0)
                return;
            m_nPageIndex--;
            RefreshButtons();
        }
        /// <summary>
        /// 向上选择商品区的商品
        /// </summary>
        public void ProductUp()
        {
            // Product selection is passed to the ProductControl, which keeps its own position.
            m_productControl.Up();
        }
        /// <summary>
        /// 向下选择商品区的商品
        /// </summary>
        public void ProductDown()
        {
            m_productControl.Down();
        }
        /// <summary>
        /// 返回上一级显示
        /// </summary>
        public void ReturnParent()
        {

        }
        #region 测试用
        private void AddOneCategory1()
        {
            Image.FromFile("image.png");
        }
        private bool AddOneCategory2()
        {
            return true;
        }

        #endregion
    }
}

// Stand-in for DevExpress: tab control (DevExpress.XtraTab) on the WinForms TabControl.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageAndTabControlHeader }

    public class XtraTabPage : TabPage
    {
        private bool m_enabled = true;

        /// <summary>
        /// SuperTip, Image and AppearanceHeader are only kept here: nothing shows the tip or paints
        /// the image or header appearance, whereas DevExpress shows them on the page's tab header.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public Image Image { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public bool PageEnabled { get { return m_enabled; } set { m_enabled = value; Enabled = value; } }
    }

    public class XtraTabPageCollection : System.Collections.IEnumerable
    {
        private readonly TabControl.TabPageCollection m_pages;

        internal XtraTabPageCollection(TabControl.TabPageCollection pages) { m_pages = pages; }

        public int Count { get { return m_pages.Count; } }
        public XtraTabPage this[int index] { get { return (XtraTabPage)m_pages[index]; } }
        public void Add(XtraTabPage page) { m_pages.Add(page); }
        public void AddRange(XtraTabPage[] pages) { m_pages.AddRange(pages); }
        public void Remove(XtraTabPage page) { m_pages.Remove(page); }
        public void Insert(int index, XtraTabPage page) { m_pages.Insert(index, page); }
        public bool Contains(XtraTabPage page) { return m_pages.Contains(page); }
        public int IndexOf(XtraTabPage page) { return m_pages.IndexOf(page); }
        public void Clear() { m_pages.Clear(); }
        public System.Collections.IEnumerator GetEnumerator() { return m_pages.GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        private DefaultBoolean m_showTabHeader = DefaultBoolean.Default;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(base.TabPages); }

        public new XtraTabPageCollection TabPages { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        /// <summary>
        /// These three are only stored and change nothing on screen, as the WinForms TabControl
        /// draws its headers the same whatever they hold; DevExpress fills the header, shows header
        /// buttons and turns the header orientation by them.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabOrientation HeaderOrientation { get; set; }

        // False hides the tab headers; the pages are then switched from code.
        public DefaultBoolean ShowTabHeader
        {
            get { return m_showTabHeader; }
            set
            {
                m_showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new Size(0, 1) : new Size(0, 18);
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            XtraTabPage p = e.TabPage as XtraTabPage;
            if (p != null && !p.PageEnabled) e.Cancel = true;
            base.OnSelecting(e);
        }
    }
}

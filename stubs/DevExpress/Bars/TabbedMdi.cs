// Stand-in for DevExpress: the tabbed MDI manager of DevExpress.XtraTabbedMdi. It puts a WinForms tab
// strip over the MDI area of its parent form: one tab per MDI child, the selected tab's child active.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        readonly TabPage m_tab;
        Image m_image;
        internal XtraMdiTabPage(Form child, TabPage tab) { MdiChild = child; m_tab = tab; }
        public Form MdiChild { get; }
        internal TabPage Tab => m_tab;
        public string Text { get => m_tab.Text; set => m_tab.Text = value; }
        public Image Image
        {
            get => m_image;
            set
            {
                m_image = value;
                TabControl tc = m_tab.Parent as TabControl;
                if (tc == null) return;
                if (tc.ImageList == null) tc.ImageList = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
                if (value == null) { m_tab.ImageIndex = -1; return; }
                tc.ImageList.Images.Add(value);
                m_tab.ImageIndex = tc.ImageList.Images.Count - 1;
            }
        }
    }

    public class XtraMdiTabPageCollection : System.Collections.ObjectModel.Collection<XtraMdiTabPage>
    {
        public XtraMdiTabPage this[Form child] { get { foreach (XtraMdiTabPage p in this) if (p.MdiChild == child) return p; return null; } }
    }

    public class XtraTabbedMdiManager : Component
    {
        readonly TabControl m_tabs = new TabControl { Dock = DockStyle.Top, Height = 24, ShowToolTips = true, Visible = false };
        Form m_parent;
        MdiClient m_client;
        bool m_selecting;


        public XtraTabbedMdiManager() { m_tabs.SelectedIndexChanged += OnTabSelected; }
        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        /// <summary>
        /// The mode is stored but no close button is drawn on the tabs in this stub; DevExpress
        /// shows page close buttons according to it.
        /// </summary>
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public XtraMdiTabPage SelectedPage
        {
            get => m_tabs.SelectedTab == null ? null : Find(m_tabs.SelectedTab);
            set { if (value != null) value.MdiChild.Activate(); }
        }

        public Form MdiParent
        {
            get => m_parent;
            set
            {
                if (m_parent == value) return;
                Detach();
                m_parent = value;
                if (m_parent == null) return;
                if (!m_parent.IsMdiContainer) m_parent.IsMdiContainer = true;
                foreach (Control c in m_parent.Controls) if (c is MdiClient mc) m_client = mc;
                m_parent.Controls.Add(m_tabs);
                m_tabs.BringToFront();
                if (m_client != null)
                {
                    m_client.ControlAdded += OnChildAdded;
                    m_client.ControlRemoved += OnChildRemoved;
                    m_client.BringToFront();
                    foreach (Form f in m_parent.MdiChildren) AddPage(f);
                }
                m_parent.MdiChildActivate += OnChildActivate;
            }
        }

        void Detach()
        {
            if (m_parent == null) return;
            m_parent.MdiChildActivate -= OnChildActivate;
            if (m_client != null) { m_client.ControlAdded -= OnChildAdded; m_client.ControlRemoved -= OnChildRemoved; }
            m_parent.Controls.Remove(m_tabs);
            m_client = null;
        }

        XtraMdiTabPage Find(TabPage tab) { foreach (XtraMdiTabPage p in Pages) if (p.Tab == tab) return p; return null; }

        void OnChildAdded(object sender, ControlEventArgs e) { if (e.Control is Form f) AddPage(f); }

        void AddPage(Form child)
        {
            if (Pages[child] != null) return;
            var tab = new TabPage(child.Text);
            var page = new XtraMdiTabPage(child, tab);
            Pages.Add(page);
            child.TextChanged += (s, e) => tab.Text = child.Text;
            // A tabbed child fills the MDI area the way the tab shows it.
            child.Shown += (s, e) => { if (child.MdiParent == m_parent) child.WindowState = FormWindowState.Maximized; };
            m_selecting = true;
            m_tabs.TabPages.Add(tab);
            m_tabs.SelectedTab = tab;
            m_selecting = false;
            m_tabs.Visible = true;
        }

        void OnChildRemoved(object sender, ControlEventArgs e)
        {
            if (!(e.Control is Form f)) return;
            XtraMdiTabPage page = Pages[f];
            if (page == null) return;
            Pages.Remove(page);
            m_selecting = true;
            m_tabs.TabPages.Remove(page.Tab);
            m_selecting = false;
            m_tabs.Visible = Pages.Count > 0;
        }

        void OnChildActivate(object sender, EventArgs e)
        {
            Form active = m_parent.ActiveMdiChild;
            XtraMdiTabPage page = active == null ? null : Pages[active];
            if (page == null || m_tabs.SelectedTab == page.Tab) return;
            m_selecting = true;
            m_tabs.SelectedTab = page.Tab;
            m_selecting = false;
        }

        void OnTabSelected(object sender, EventArgs e)
        {
            if (m_selecting) return;
            XtraMdiTabPage page = SelectedPage;
            if (page != null) page.MdiChild.Activate();
        }

        protected override void Dispose(bool disposing) { if (disposing) { Detach(); m_tabs.Dispose(); } base.Dispose(disposing); }
    }
}

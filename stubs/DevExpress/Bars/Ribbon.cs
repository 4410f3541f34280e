// Stand-in for DevExpress: the ribbon of DevExpress.XtraBars.Ribbon. The ribbon is a WinForms control
// docked at the top of its form: a TabControl with one tab per page, each page a ToolStrip whose groups
// are runs of item buttons; the status bar is a StatusStrip docked at the bottom.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    /// <summary>A form that hosts a ribbon and its status bar.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        RibbonControl m_ribbon;
        public RibbonControl Ribbon { get => m_ribbon; set { m_ribbon = value; if (value != null && value.Parent == null) Controls.Add(value); } }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        string m_text = "";
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { m_text = text; }
        public string Name { get; set; } = "";
        /// <summary>
        /// The group's text is kept but never drawn in this stub, unlike DevExpress, which shows it
        /// as a caption under the group's items.
        /// </summary>
        public string Text { get => m_text; set { m_text = value ?? ""; Page?.Rebuild(); } }
        /// <summary>
        /// Setting Visible here does not rebuild the page, so the change shows only at the page's
        /// next rebuild; DevExpress hides or shows the group at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
    }

    public class RibbonPageGroupCollection : System.Collections.ObjectModel.Collection<RibbonPageGroup>
    {
        readonly RibbonPage m_page;
        internal RibbonPageGroupCollection(RibbonPage page) { m_page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = m_page; base.InsertItem(index, item); m_page.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); m_page.Rebuild(); }
    }

    public class RibbonPage : Component
    {
        string m_text = "";
        bool m_visible = true;
        internal readonly TabPage Tab = new TabPage();
        readonly ToolStrip m_strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); Tab.Controls.Add(m_strip); Tab.Tag = this; }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get => Tab.Name; set => Tab.Name = value; }
        public string Text { get => m_text; set { m_text = value ?? ""; Tab.Text = m_text; } }
        public Image Image { get; set; }
        public bool Visible { get => m_visible; set { m_visible = value; Ribbon?.Rebuild(); } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }

        /// <summary>Lays the groups out on the page's strip: each group's items, then a separator.</summary>
        internal void Rebuild()
        {
            m_strip.SuspendLayout();
            m_strip.Items.Clear();
            foreach (RibbonPageGroup g in Groups)
            {
                if (!g.Visible) continue;
                if (m_strip.Items.Count > 0) m_strip.Items.Add(new ToolStripSeparator());
                foreach (BarItemLink l in g.ItemLinks)
                {
                    if (!l.Visible) continue;
                    if (l.BeginGroup) m_strip.Items.Add(new ToolStripSeparator());
                    ToolStripItem ti = l.Item.CreateStripItem(l, false, false);
                    bool large = l.Item.RibbonStyle == RibbonItemStyles.Default || (l.Item.RibbonStyle & RibbonItemStyles.Large) != 0;
                    ti.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                    ti.ImageScaling = large ? ToolStripItemImageScaling.SizeToFit : ToolStripItemImageScaling.None;
                    m_strip.Items.Add(ti);
                    l.Item.UpdateStripItem(ti, l);
                }
            }
            m_strip.ResumeLayout(true);
        }
    }

    public class RibbonPageCollection : System.Collections.ObjectModel.Collection<RibbonPage>
    {
        readonly RibbonControl m_ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { m_ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) Add(p); }
        public RibbonPage this[string text] { get { foreach (RibbonPage p in this) if (p.Text == text) return p; return null; } }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = m_ribbon; base.InsertItem(index, item); m_ribbon.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); m_ribbon.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); m_ribbon.Rebuild(); }
    }

    public class RibbonQuickAccessToolbar
    {
        /// <summary>
        /// Links added here are kept but never shown in this stub; DevExpress draws them in the
        /// ribbon's quick access toolbar.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }


    /// <summary>The ribbon: pages of grouped items, shown as tabs at the top of the form.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl m_tabs = new TabControl { Dock = DockStyle.Fill };
        int m_init;
        RibbonStatusBar m_statusBar;

        public event ItemClickEventHandler ItemClick;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new BarItems(null);
            Dock = DockStyle.Top;
            Height = 110;
            Controls.Add(m_tabs);
            Manager = new BarManager();
            Manager.ItemClick += (s, e) => ItemClick?.Invoke(this, e);
        }

        public BarManager Manager { get; }
        public BarItems Items { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public RibbonPageCollection Pages { get; }
        public int MaxItemId { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        /// <summary>
        /// These header links and the application button's drop-down and icon are only stored; this
        /// stub draws no page header items and no application button, both of which DevExpress
        /// shows.
        /// </summary>
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public PopupControl ApplicationButtonDropDownControl { get; set; }
        public Image ApplicationIcon { get; set; }
        public object Images { get; set; }
        public RibbonStatusBar StatusBar { get => m_statusBar; set { m_statusBar = value; if (value != null) value.Ribbon = this; } }

        public RibbonPage SelectedPage
        {
            get => m_tabs.SelectedTab?.Tag as RibbonPage;
            set { if (value != null && m_tabs.TabPages.Contains(value.Tab)) m_tabs.SelectedTab = value.Tab; }
        }

        public void BeginInit() { m_init++; }
        public void EndInit() { if (m_init > 0) m_init--; Rebuild(); }

        internal void Rebuild()
        {
            if (m_init > 0) return;
            RibbonPage sel = SelectedPage;
            m_tabs.SuspendLayout();
            m_tabs.TabPages.Clear();
            foreach (RibbonPage p in Pages)
            {
                if (!p.Visible) continue;
                p.Rebuild();
                m_tabs.TabPages.Add(p.Tab);
            }
            m_tabs.ResumeLayout(true);
            if (sel != null) SelectedPage = sel;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent is RibbonForm f && f.Ribbon == null) f.Ribbon = this;
        }
    }

    /// <summary>The status bar under a ribbon form: its item links as status labels.</summary>
    public class RibbonStatusBar : Control
    {
        readonly StatusStrip m_strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(m_strip);
            ItemLinks.Changed += (s, e) => BarItemLinkCollection.Fill(m_strip.Items, ItemLinks, false, true);
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent is RibbonForm f && f.StatusBar == null) f.StatusBar = this;
        }
    }

    /// <summary>The menu of the ribbon's application button.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        public PopupControlContainer BottomPaneControlContainer { get; set; }
        public PopupControlContainer RightPaneControlContainer { get; set; }
    }
}

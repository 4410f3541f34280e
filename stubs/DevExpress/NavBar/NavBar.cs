// Stand-in for DevExpress: the navigation bar of DevExpress.XtraNavBar. A NavBarControl is a WinForms
// panel that stacks its groups: a header button per group, and under an expanded group either its
// control container or one link label per item; a click on a label raises LinkClicked.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public class ComponentCollectionItem : Component
    {
        public string Name { get; set; } = "";
        public object Tag { get; set; }
    }

    public class NavElement : ComponentCollectionItem
    {
        string m_caption = "";
        bool m_visible = true;
        public string Caption { get => m_caption; set { m_caption = value ?? ""; NavBar?.Rebuild(); } }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        /// <summary>
        /// Hint is only kept here and no tooltip shows it, while DevExpress shows an element's Hint
        /// as its tooltip; LargeImage is likewise never drawn.
        /// </summary>
        public string Hint { get; set; }
        public bool Visible { get => m_visible; set { m_visible = value; NavBar?.Rebuild(); } }
        public NavBarControl NavBar { get; internal set; }
    }

    public class NavBarItem : NavElement
    {
        bool m_enabled = true;
        public event NavBarLinkEventHandler LinkClicked;
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Enabled { get => m_enabled; set { m_enabled = value; NavBar?.Rebuild(); } }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            var e = new NavBarLinkEventArgs(link);
            LinkClicked?.Invoke(this, e);
            NavBar?.RaiseLinkClicked(e);
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item.Caption;
        public bool Visible { get; set; } = true;
        public NavBarControl NavBar => Item.NavBar ?? Group?.NavBar;
    }

    public class NavLinkCollection : System.Collections.ObjectModel.Collection<NavBarItemLink>
    {
        readonly NavBarGroup m_group;
        internal NavLinkCollection(NavBarGroup group) { m_group = group; }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        public void AddRange(NavBarItemLink[] links) { foreach (NavBarItemLink l in links) Add(l); }
        protected override void InsertItem(int index, NavBarItemLink item) { item.Group = m_group; base.InsertItem(index, item); m_group.NavBar?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); m_group.NavBar?.Rebuild(); }
    }

    /// <summary>The panel that a ControlContainer-style group shows as its body.</summary>
    public class NavBarGroupControlContainer : Panel { }

    public class NavBarGroup : NavElement
    {
        bool m_expanded;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavLinkCollection ItemLinks { get; }
        /// <summary>
        /// Only ControlContainer changes the layout here: every other style lists one small-image
        /// label per link, where DevExpress draws the large-icon styles with each item's
        /// LargeImage.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
        public bool Expanded { get => m_expanded; set { m_expanded = value; NavBar?.Rebuild(); } }
        public NavBarItemLink AddItem() { var item = new NavBarItem(); NavBar?.Items.Add(item); return ItemLinks.Add(item); }
    }

    public class NavGroupCollection : System.Collections.ObjectModel.Collection<NavBarGroup>
    {
        readonly NavBarControl m_bar;
        internal NavGroupCollection(NavBarControl bar) { m_bar = bar; }
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        public void AddRange(NavBarGroup[] groups) { foreach (NavBarGroup g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { item.NavBar = m_bar; base.InsertItem(index, item); m_bar.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); m_bar.Rebuild(); }
    }

    public class NavItemCollection : System.Collections.ObjectModel.Collection<NavBarItem>
    {
        readonly NavBarControl m_bar;
        internal NavItemCollection(NavBarControl bar) { m_bar = bar; }
        public NavBarItem Add() { var i = new NavBarItem(); Add(i); return i; }
        public void AddRange(NavBarItem[] items) { foreach (NavBarItem i in items) Add(i); }
        protected override void InsertItem(int index, NavBarItem item) { item.NavBar = m_bar; base.InsertItem(index, item); }
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// Only stored: nothing here reads it, whereas DevExpress sizes the expanded navigation
        /// pane by it.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        int m_init;
        NavBarGroup m_active;

        public event NavBarLinkEventHandler LinkClicked;

        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection(this);
            AutoScroll = true;
        }

        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public object ContentButtonHint { get; set; }
        public NavBarGroup ActiveGroup
        {
            get => m_active ?? (Groups.Count > 0 ? Groups[0] : null);
            set => m_active = value;
        }

        public void BeginInit() { m_init++; }
        public void EndInit() { if (m_init > 0) m_init--; Rebuild(); }

        internal void RaiseLinkClicked(NavBarLinkEventArgs e) { LinkClicked?.Invoke(this, e); }

        /// <summary>Re-makes the group headers and item labels and stacks them top-down.</summary>
        internal void Rebuild()
        {
            if (m_init > 0) return;
            SuspendLayout();
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                Control c = Controls[i];
                if (c is NavBarGroupControlContainer) { c.Visible = false; continue; }
                Controls.RemoveAt(i);
                c.Dispose();
            }
            int y = 0, w = Math.Max(ClientSize.Width, 20);
            foreach (NavBarGroup g in Groups)
            {
                if (!g.Visible) continue;
                NavBarGroup group = g;
                var header = new Button { Text = g.Caption, Image = g.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft,
                    TextImageRelation = TextImageRelation.ImageBeforeText, FlatStyle = FlatStyle.Flat, Bounds = new Rectangle(0, y, w, 26),
                    Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, TabStop = false };
                header.Click += (s, e) => { ActiveGroup = group; group.Expanded = !group.Expanded; };
                Controls.Add(header);
                y += 26;
                if (!g.Expanded) continue;
                if (g.GroupStyle == NavBarGroupStyle.ControlContainer && g.ControlContainer != null)
                {
                    Control cc = g.ControlContainer;
                    if (cc.Parent != this) Controls.Add(cc);
                    int h = g.GroupClientHeight > 0 ? g.GroupClientHeight : cc.Height;
                    cc.Bounds = new Rectangle(0, y, w, h);
                    cc.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                    cc.Visible = true;
                    y += h;
                    continue;
                }
                foreach (NavBarItemLink l in g.ItemLinks)
                {
                    if (!l.Visible || !l.Item.Visible) continue;
                    NavBarItemLink link = l;
                    var label = new LinkLabel { Text = l.Item.Caption, Image = l.Item.SmallImage, ImageAlign = ContentAlignment.MiddleLeft,
                        Padding = new Padding(l.Item.SmallImage != null ? 20 : 0, 0, 0, 0), TextAlign = ContentAlignment.MiddleLeft,
                        Bounds = new Rectangle(8, y, w - 8, 24), Enabled = l.Item.Enabled, LinkBehavior = LinkBehavior.HoverUnderline,
                        Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };
                    label.LinkClicked += (s, e) => link.Item.RaiseLinkClicked(link);
                    Controls.Add(label);
                    y += 24;
                }
            }
            ResumeLayout(true);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
    }
}

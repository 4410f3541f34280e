// Stand-in for DevExpress: BarManager, Bar, item links, bar dock controls and pop-up menus of
// DevExpress.XtraBars, built on WinForms ToolStrip, MenuStrip, StatusStrip and ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Helpers.Docking
{
    public class BarDockControls : System.Collections.ObjectModel.Collection<DevExpress.XtraBars.BarDockControl>
    {
        public new int Add(DevExpress.XtraBars.BarDockControl control) { base.Add(control); return Count - 1; }
        public void AddRange(DevExpress.XtraBars.BarDockControl[] controls) { foreach (var c in controls) Add(c); }
    }
}

namespace DevExpress.XtraBars
{
    using DevExpress.XtraBars.Helpers.Docking;

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    /// <summary>One link of an item in a bar, group or menu.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class BarItemLinkCollection : System.Collections.ObjectModel.Collection<BarItemLink>
    {
        public event EventHandler Changed;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item) { BeginGroup = beginGroup };
            Add(link);
            return link;
        }
        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            item.Item.Links.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Removing or clearing links here leaves them in their item's Links list, unlike
        /// DevExpress, where BarItem.Links holds only the links that still exist.
        /// </summary>
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Puts the WinForms items for the visible links into a strip or drop-down.</summary>
        internal static void Fill(ToolStripItemCollection items, IEnumerable<BarItemLink> links, bool inMenu, bool inStatusBar)
        {
            items.Clear();
            foreach (BarItemLink l in links)
            {
                if (!l.Visible) continue;
                if (l.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(l.Item.CreateStripItem(l, inMenu, inStatusBar));
            }
        }
    }

    /// <summary>A link as the designer stores it: the item and whether a group starts with it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>The persisted links of a bar or sub item; adding them adds links to the owner.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection m_links;
        internal LinksInfo(BarItemLinkCollection links) { m_links = links; }
        public new void Add(LinkPersistInfo info) { base.Add(info); m_links.Add(info.Item, info.BeginGroup); }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { foreach (LinkPersistInfo i in infos) Add(i); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        /// <summary>
        /// This stub stores UseWholeRow and MultiLine but never reads them; in DevExpress
        /// UseWholeRow stretches the bar over its whole dock row and MultiLine wraps its links onto
        /// more rows.
        /// </summary>
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    /// <summary>A tool bar, main menu or status bar of a BarManager; shown as a ToolStrip.</summary>
    public class Bar : IDisposable
    {
        ToolStrip m_strip;
        bool m_visible = true;
        string m_text = "";

        public Bar() { ItemLinks.Changed += (s, e) => Rebuild(); }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; } = "";
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int Offset { get; set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo => m_persist ?? (m_persist = new LinksInfo(ItemLinks));
        LinksInfo m_persist;

        public string Text { get => m_text; set { m_text = value ?? ""; if (m_strip != null) m_strip.Text = m_text; } }
        public bool Visible { get => m_visible; set { m_visible = value; if (m_strip != null) m_strip.Visible = value; } }

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }

        internal bool IsMainMenu => Manager != null && Manager.MainMenu == this;
        internal bool IsStatusBar => Manager != null && Manager.StatusBar == this;

        internal ToolStrip Strip
        {
            get
            {
                if (m_strip == null)
                {
                    m_strip = IsMainMenu ? new MenuStrip() : IsStatusBar ? (ToolStrip)new StatusStrip() : new ToolStrip();
                    m_strip.Text = Text;
                    m_strip.Name = BarName;
                    m_strip.Visible = Visible;
                    m_strip.GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
                    if (Manager?.Images is ImageList il) m_strip.ImageList = il;
                    Rebuild();
                }
                return m_strip;
            }
        }

        internal void Rebuild()
        {
            if (m_strip == null) return;
            BarItemLinkCollection.Fill(m_strip.Items, ItemLinks, IsMainMenu, IsStatusBar);
        }

        public void Dispose() { m_strip?.Dispose(); }
    }

    public class Bars : System.Collections.ObjectModel.Collection<Bar>
    {
        readonly BarManager m_manager;
        internal Bars(BarManager manager) { m_manager = manager; }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
        public Bar this[string name] { get { foreach (Bar b in this) if (b.BarName == name) return b; return null; } }
        protected override void InsertItem(int index, Bar item) { item.Manager = m_manager; base.InsertItem(index, item); m_manager.LayoutBars(); }
    }

    public class BarItems : System.Collections.ObjectModel.Collection<BarItem>
    {
        readonly BarManager m_manager;
        internal BarItems(BarManager manager) { m_manager = manager; }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public BarItem this[string name] { get { foreach (BarItem i in this) if (i.Name == name) return i; return null; } }
        protected override void InsertItem(int index, BarItem item)
        {
            if (Contains(item)) return;
            if (m_manager != null && item.Manager == null) item.Manager = m_manager;
            base.InsertItem(index, item);
        }
    }

    /// <summary>The strip along one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; Size = Size.Empty; }
        public BarDockControl(BarManager manager, DockStyle dock) : this() { Manager = manager; Dock = dock; }
        public BarManager Manager { get; set; }
        public BarDockStyle DockStyle { get; set; }

        internal void Arrange(IList<ToolStrip> strips)
        {
            SuspendLayout();
            Controls.Clear();
            int total = 0;
            bool horizontal = Dock == System.Windows.Forms.DockStyle.Top || Dock == System.Windows.Forms.DockStyle.Bottom;
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                ToolStrip s = strips[i];
                s.Dock = horizontal ? System.Windows.Forms.DockStyle.Top : System.Windows.Forms.DockStyle.Left;
                Controls.Add(s);
                total += horizontal ? s.PreferredSize.Height : s.PreferredSize.Width;
            }
            if (horizontal) Height = total; else Width = total;
            ResumeLayout(true);
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
    }


    /// <summary>Keeps the bars and items of a form and shows the bars on it.</summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        Control m_form;
        int m_init;
        Bar m_mainMenu, m_statusBar;

        public event ItemClickEventHandler ItemClick;

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public Control Form { get => m_form; set { m_form = value; LayoutBars(); } }
        public Bar MainMenu { get => m_mainMenu; set { m_mainMenu = value; LayoutBars(); } }
        public Bar StatusBar { get => m_statusBar; set { m_statusBar = value; LayoutBars(); } }

        public void BeginInit() { m_init++; }
        public void EndInit() { if (m_init > 0) m_init--; LayoutBars(); }

        internal void RaiseItemClick(BarItem item, BarItemLink link) { ItemClick?.Invoke(this, new ItemClickEventArgs(item, link)); }


        /// <summary>Puts each bar's strip into the dock control of its side (made on the form when the designer has none).</summary>
        internal void LayoutBars()
        {
            if (m_init > 0 || m_form == null || Bars.Count == 0) return;
            var bySide = new Dictionary<BarDockStyle, List<ToolStrip>>();
            var sorted = new List<Bar>(Bars);
            sorted.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            foreach (Bar bar in sorted)
            {
                if (bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl != null)
                {
                    bar.StandaloneBarDockControl.Arrange(new[] { bar.Strip });
                    continue;
                }
                // In this stub a bar with DockStyle None is put in the top dock, while DevExpress
                // shows such a bar floating.
                BarDockStyle side = bar.DockStyle == BarDockStyle.None || bar.DockStyle == BarDockStyle.Standalone ? BarDockStyle.Top : bar.DockStyle;
                if (!bySide.TryGetValue(side, out var list)) bySide[side] = list = new List<ToolStrip>();
                list.Add(bar.Strip);
            }
            foreach (var kv in bySide)
                GetDockControl(kv.Key).Arrange(kv.Value);
        }

        BarDockControl GetDockControl(BarDockStyle side)
        {
            DockStyle dock = side == BarDockStyle.Bottom ? DockStyle.Bottom : side == BarDockStyle.Left ? DockStyle.Left
                : side == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            // Designer dock controls come Top, Bottom, Left, Right, and only the first are given their side here.
            BarDockStyle[] order = { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right };
            int n = 0;
            foreach (BarDockControl c in DockControls)
            {
                if (c is StandaloneBarDockControl) continue;
                if (c.DockStyle == BarDockStyle.None && n < order.Length) c.DockStyle = order[n];
                n++;
                if (c.DockStyle == side)
                {
                    c.Manager = this;
                    c.Dock = dock;
                    if (c.Parent == null) m_form.Controls.Add(c);
                    return c;
                }
            }
            var made = new BarDockControl(this, dock) { DockStyle = side };
            DockControls.Add(made);
            m_form.Controls.Add(made);
            return made;
        }
    }

    /// <summary>Base of the pop-up controls an item can drop down.</summary>
    public class PopupControl : Component
    {
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
    }

    /// <summary>A pop-up menu of item links.</summary>
    public class PopupMenu : PopupControl
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo => m_persist ?? (m_persist = new LinksInfo(ItemLinks));
        LinksInfo m_persist;
    }

    /// <summary>A panel of controls that drops down from an item.</summary>
    public class PopupControlContainer : Panel
    {
        public PopupControlContainer() { Visible = false; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
    }

    /// <summary>An item that shows an editor of a repository item.</summary>
    public class BarEditItem : BarItem
    {
        object m_value;
        public event EventHandler EditValueChanged;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, DevExpress.XtraEditors.Repository.RepositoryItem edit) { Manager = manager; Edit = edit; manager?.Items.Add(this); }
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditHeight { get; set; }
        public object EditValue
        {
            get => m_value;
            set
            {
                if (Equals(m_value, value)) return;
                m_value = value;
                Refresh();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu, bool inStatusBar)
        {
            // This stub shows every editor as a text box, whatever Edit holds, so a typed value
            // becomes EditValue as a string; DevExpress shows the kind of editor that the
            // repository item describes.
            var tb = new ToolStripTextBox();
            tb.TextChanged += (s, e) => { if (!m_updating) EditValue = tb.Text; };
            return tb;
        }

        bool m_updating;
        internal override void UpdateStripItem(ToolStripItem ti, BarItemLink link)
        {
            m_updating = true;
            ti.Enabled = Enabled;
            ti.Visible = Visibility != BarItemVisibility.Never;
            ti.Text = m_value?.ToString() ?? "";
            ti.ToolTipText = Caption;
            if (Width > 0) ti.Width = Width;
            m_updating = false;
        }
    }
}

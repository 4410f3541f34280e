// Stand-in for DevExpress: the bar items of DevExpress.XtraBars, each shown as a WinForms ToolStripItem
// (in a tool bar, status bar, ribbon page or drop-down menu) and raising ItemClick when clicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; }
    }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText, LargeImagesTextDescription }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public Keys Key { get; }
    }

    /// <summary>A command shown by links in bars, ribbon groups and menus.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> m_shown = new List<ToolStripItem>();
        string m_caption = "";
        bool m_enabled = true;
        BarItemVisibility m_visibility = BarItemVisibility.Always;
        Image m_glyph, m_largeGlyph;
        DevExpress.Utils.SuperToolTip m_superTip;
        string m_hint = "";

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        public string Name { get; set; } = "";
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Description { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// In this stub the shortcut is only stored and pressing it does nothing, unlike
        /// DevExpress, where pressing an item's shortcut raises its ItemClick.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        /// <summary>
        /// In this stub ImageIndex is never passed to the WinForms item, so only Glyph and
        /// LargeGlyph are drawn; in DevExpress it picks an image from the manager's Images.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public virtual int Width { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }

        public virtual string Caption { get => m_caption; set { m_caption = value ?? ""; Refresh(); } }
        public bool Enabled { get => m_enabled; set { m_enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get => m_visibility; set { m_visibility = value; Refresh(); } }
        public Image Glyph { get => m_glyph; set { m_glyph = value; Refresh(); } }
        public Image LargeGlyph { get => m_largeGlyph; set { m_largeGlyph = value; Refresh(); } }
        public string Hint { get => m_hint; set { m_hint = value ?? ""; Refresh(); } }
        public DevExpress.Utils.SuperToolTip SuperTip { get => m_superTip; set { m_superTip = value; Refresh(); } }

        public List<BarItemLink> Links { get; } = new List<BarItemLink>();

        public void PerformClick() { OnClick(null); }

        protected internal virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            Manager?.RaiseItemClick(this, link);
        }

        internal void OnDoubleClick(BarItemLink link)
        {
            ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Makes the WinForms item that shows this link; inMenu: inside a drop-down menu.</summary>
        internal ToolStripItem CreateStripItem(BarItemLink link, bool inMenu, bool inStatusBar)
        {
            ToolStripItem ti = CreateStripItemCore(link, inMenu, inStatusBar);
            ti.Tag = link;
            ti.Name = Name;
            if (Alignment == BarItemLinkAlignment.Right)
                ti.Alignment = ToolStripItemAlignment.Right;
            m_shown.Add(ti);
            ti.Disposed += (s, e) => m_shown.Remove(ti);
            UpdateStripItem(ti, link);
            return ti;
        }

        internal virtual ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu, bool inStatusBar)
        {
            ToolStripItem ti = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            ti.Click += (s, e) => OnClick(link);
            ti.DoubleClickEnabled = true;
            ti.DoubleClick += (s, e) => OnDoubleClick(link);
            return ti;
        }

        internal virtual void UpdateStripItem(ToolStripItem ti, BarItemLink link)
        {
            ti.Text = link != null && link.Caption != null ? link.Caption : Caption;
            ti.Enabled = Enabled;
            ti.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
            Image img = ti.Owner is ToolStrip ts && ts.ImageScalingSize.Height >= 32 && LargeGlyph != null ? LargeGlyph : (Glyph ?? LargeGlyph);
            ti.Image = img;
            if (PaintStyle == BarItemPaintStyle.Standard || PaintStyle == BarItemPaintStyle.CaptionGlyph)
                ti.DisplayStyle = img == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            string tip = Hint;
            if (string.IsNullOrEmpty(tip) && SuperTip != null) tip = SuperTip.ToString();
            ti.ToolTipText = string.IsNullOrEmpty(tip) ? ti.Text : tip;
        }

        /// <summary>Shows the current caption, state and image on every WinForms item made for this one.</summary>
        protected void Refresh()
        {
            foreach (ToolStripItem ti in m_shown.ToArray())
                UpdateStripItem(ti, ti.Tag as BarItemLink);
        }

        internal IEnumerable<ToolStripItem> ShownItems => m_shown;
    }

    public class BarBaseButtonItem : BarItem
    {
        public int GroupIndex { get; set; }
    }

    public class BarButtonItem : BarBaseButtonItem
    {
        bool m_down;
        public BarButtonItem() { }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => m_down; set { m_down = value; Refresh(); } }

        protected internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = GroupIndex == 0 ? !Down : true;
            base.OnClick(link);
        }

        internal override void UpdateStripItem(ToolStripItem ti, BarItemLink link)
        {
            base.UpdateStripItem(ti, link);
            if (ti is ToolStripButton b) b.Checked = Down;
            else if (ti is ToolStripMenuItem m) m.Checked = Down;
        }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarBaseButtonItem
    {
        bool m_checked;
        public event ItemClickEventHandler CheckedChanged;
        public BarCheckItem() { }
        public bool Checked
        {
            get => m_checked;
            set
            {
                if (m_checked == value) return;
                m_checked = value;
                Refresh();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        protected internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        internal override void UpdateStripItem(ToolStripItem ti, BarItemLink link)
        {
            base.UpdateStripItem(ti, link);
            if (ti is ToolStripButton b) b.Checked = Checked;
            else if (ti is ToolStripMenuItem m) m.Checked = Checked;
        }
    }

    /// <summary>A caption-only item: a label in a tool bar or status bar.</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }

        internal override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu, bool inStatusBar)
        {
            ToolStripItem ti = inStatusBar ? new ToolStripStatusLabel() : new ToolStripLabel();
            ti.Click += (s, e) => OnClick(link);
            ti.DoubleClickEnabled = true;
            ti.DoubleClick += (s, e) => OnDoubleClick(link);
            return ti;
        }

        internal override void UpdateStripItem(ToolStripItem ti, BarItemLink link)
        {
            base.UpdateStripItem(ti, link);
            ti.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (ti is ToolStripStatusLabel sl) sl.Spring = AutoSize == BarStaticItemSize.Spring;
            if (AutoSize == BarStaticItemSize.None && Width > 0) { ti.AutoSize = false; ti.Width = Width; }
        }
    }

    /// <summary>An item that holds other links; shown as a drop-down.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { ItemLinks.Changed += (s, e) => Refresh(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo => m_persist ?? (m_persist = new LinksInfo(ItemLinks));
        LinksInfo m_persist;

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }

        internal override ToolStripItem CreateStripItemCore(BarItemLink link, bool inMenu, bool inStatusBar)
        {
            ToolStripDropDownItem dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            dd.DropDownOpening += (s, e) => { OnClick(link); FillDropDown(dd.DropDownItems); };
            dd.DropDownItems.Add(new ToolStripSeparator());
            return dd;
        }

        internal virtual void FillDropDown(ToolStripItemCollection items)
        {
            BarItemLinkCollection.Fill(items, ItemLinks, true, false);
        }
    }

    public class BarCustomContainerItem : BarLinkContainerItem
    {
        public bool ShowMenuCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
    }

    public class BarSubItem : BarCustomContainerItem
    {
        public BarSubItem() { }
    }

    /// <summary>A list of strings; a click on one raises ListItemClick with its index.</summary>
    public class BarListItem : BarLinkContainerItem
    {
        public event ListItemClickEventHandler ListItemClick;
        public BarListItem() { Strings.Changed += (s, e) => Refresh(); }
        public Strings Strings { get; } = new Strings();
        public bool ShowChecks { get; set; }
        public int ItemIndex { get; set; } = -1;

        internal override void FillDropDown(ToolStripItemCollection items)
        {
            items.Clear();
            for (int i = 0; i < Strings.Count; i++)
            {
                int index = i;
                var mi = new ToolStripMenuItem(Strings[i]);
                mi.Checked = ShowChecks && i == ItemIndex;
                mi.Click += (s, e) => OnListItemClick(index);
                items.Add(mi);
            }
        }

        protected virtual void OnListItemClick(int index)
        {
            ItemIndex = index;
            ListItemClick?.Invoke(this, new ListItemClickEventArgs(index));
        }
    }

    public class BarToolbarsListItem : BarLinkContainerItem
    {
        internal override void FillDropDown(ToolStripItemCollection items)
        {
            items.Clear();
            BarManager m = Manager;
            if (m == null) return;
            foreach (Bar bar in m.Bars)
            {
                Bar b = bar;
                var mi = new ToolStripMenuItem(b.Text) { Checked = b.Visible };
                mi.Click += (s, e) => b.Visible = !b.Visible;
                items.Add(mi);
            }
        }
    }

    /// <summary>The strings of a BarListItem.</summary>
    public class Strings : System.Collections.ObjectModel.Collection<string>
    {
        public event EventHandler Changed;
        public void AddRange(string[] items) { foreach (string s in items) Items.Add(s); Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(object[] items) { foreach (object o in items) Items.Add(o?.ToString()); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, string item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, string item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

// Stand-in for DevExpress: the dock panels of DevExpress.XtraBars.Docking. A DockPanel is a WinForms
// panel docked to a side of its form, with a caption strip over the controls of its ControlContainer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum DockMode { Standard, VS2005 }

    public class StringUniqueCollection : List<string>
    {
        public new void Add(string s) { if (!Contains(s)) base.Add(s); }
        public new void AddRange(IEnumerable<string> items) { foreach (string s in items) Add(s); }
    }
}

namespace DevExpress.XtraBars.Docking
{
    using DevExpress.XtraBars.Docking.Helpers;

    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class BaseDockOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
    }

    public class DockPanelOptions : BaseDockOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
    }

    /// <summary>The client area of a dock panel; its controls fill the panel under the caption.</summary>
    public class ControlContainer : Panel { }

    public class AutoHideContainer : Panel { }

    public class DockPanel : Panel
    {
        readonly Label m_caption = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        readonly Button m_close = new Button { Text = "×", Dock = System.Windows.Forms.DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat, TabStop = false };
        DockingStyle m_dock = DockingStyle.Left;
        DockVisibility m_visibility = DockVisibility.Visible;


        public DockPanel()
        {
            m_caption.Controls.Add(m_close);
            m_close.Click += (s, e) => Close();
            Controls.Add(m_caption);
            base.Dock = System.Windows.Forms.DockStyle.Left;
        }

        public DockManager DockManager { get; internal set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public Size OriginalSize { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();

        public new DockingStyle Dock
        {
            get => m_dock;
            set
            {
                m_dock = value;
                // DockingStyle.Float maps to DockStyle.None here, so the panel stays on its form;
                // DevExpress moves a floating panel into its own floating window.
                base.Dock = value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill
                    : value == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.None;
            }
        }

        public override string Text { get => base.Text; set { base.Text = value; m_caption.Text = value; } }

        public DockVisibility Visibility
        {
            get => m_visibility;
            // AutoHide leaves the panel shown and docked in this stub; DevExpress collapses an
            // auto-hidden panel to a tab on the form's edge that slides it out.
            set { m_visibility = value; base.Visible = value != DockVisibility.Hidden; }
        }

        public ControlContainer ControlContainer
        {
            get { foreach (Control c in Controls) if (c is ControlContainer cc) return cc; return null; }
        }

        public new void Show() { Visibility = DockVisibility.Visible; }
        public new void Hide() { Visibility = DockVisibility.Hidden; }

        public void Close() { Hide(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer cc)
            {
                cc.Dock = System.Windows.Forms.DockStyle.Fill;
                cc.BringToFront();
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); m_caption.Text = Text; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Of the options in Options, only ShowCloseButton has an effect in this stub;
            // DevExpress also applies the maximize, floating and dock-side permissions.
            m_close.Visible = Options.ShowCloseButton;
            base.OnLayout(levent);
        }
    }

    public class DockPanelCollection : System.Collections.ObjectModel.Collection<DockPanel>
    {
        readonly DockManager m_manager;
        internal DockPanelCollection(DockManager manager) { m_manager = manager; }
        public void AddRange(DockPanel[] panels) { foreach (DockPanel p in panels) Add(p); }
        public DockPanel this[string name] { get { foreach (DockPanel p in this) if (p.Name == name) return p; return null; } }
        protected override void InsertItem(int index, DockPanel item)
        {
            base.InsertItem(index, item);
            if (m_manager == null) return;
            item.DockManager = m_manager;
            m_manager.Place(item);
        }
    }

    /// <summary>Keeps the dock panels of a form and puts them on it.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        ContainerControl m_form;
        int m_init;

        public DockManager() { RootPanels = new DockPanelCollection(this); Panels = new DockPanelCollection(null); }
        public DockManager(IContainer container) : this() { container?.Add(this); }

        public DockPanelCollection RootPanels { get; }
        public DockPanelCollection Panels { get; }
        public StringUniqueCollection TopZIndexControls { get; } = new StringUniqueCollection();
        public DockMode DockMode { get; set; }
        public object Images { get; set; }
        public ContainerControl Form { get => m_form; set { m_form = value; foreach (DockPanel p in RootPanels) Place(p); } }

        public void BeginInit() { m_init++; }
        public void EndInit() { if (m_init > 0) m_init--; foreach (DockPanel p in RootPanels) Place(p); }

        internal void Place(DockPanel p)
        {
            if (!Panels.Contains(p)) Panels.Add(p);
            if (m_init > 0 || m_form == null) return;
            if (p.Parent == null) m_form.Controls.Add(p);
            // Controls of the types named here (tool bars, status bars) keep the outer edge of the form.
            foreach (Control c in new List<Control>(m_form.Controls.Cast<Control>()))
                if (TopZIndexControls.Contains(c.GetType().FullName)) c.SendToBack();
        }
    }
}

// Stand-in for DevExpress: the base of every editor (DevExpress.XtraEditors.BaseControl/BaseEdit) on a WinForms Control that hosts the real input control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
        private static readonly ToolTip s_toolTip = new ToolTip();
        private SuperToolTip m_superTip;
        private string m_toolTip;
        private ToolTipController m_controller;

        public SuperToolTip SuperTip
        {
            get { return m_superTip; }
            set
            {
                if (m_superTip != null) m_superTip.Changed -= OnSuperTipChanged;
                m_superTip = value;
                if (value != null) value.Changed += OnSuperTipChanged;
                ShowToolTip();
            }
        }

        private void OnSuperTipChanged(object sender, EventArgs e) { ShowToolTip(); }
        public string ToolTip { get { return m_toolTip; } set { m_toolTip = value; ShowToolTip(); } }
        public ToolTipController ToolTipController
        {
            get { return m_controller; }
            set
            {
                ToolTip old = m_controller != null ? m_controller.Tip : s_toolTip;
                old.SetToolTip(this, null);
                foreach (Control c in Controls) old.SetToolTip(c, null);
                m_controller = value;
                ShowToolTip();
            }
        }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        // Shows the tooltip (plain or the text of the super tooltip) on this control and its parts.
        private void ShowToolTip()
        {
            string text = !string.IsNullOrEmpty(m_toolTip) ? m_toolTip : (m_superTip == null ? null : m_superTip.ToString());
            ToolTip tip = m_controller != null ? m_controller.Tip : s_toolTip;
            tip.SetToolTip(this, text);
            foreach (Control c in Controls) tip.SetToolTip(c, text);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (m_superTip != null || m_toolTip != null) ShowToolTip();
        }
    }

    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem m_properties;
        private object m_editValue;
        private string m_errorText;
        private static ErrorProvider s_errors;
        // The WinForms control that takes the input (null for editors that draw themselves).
        protected Control m_inner;
        // True while the editor writes its value into m_inner, so that m_inner's change events are not taken as input.
        protected bool m_showing;

        public BaseEdit()
        {
            m_properties = CreateRepositoryItem();
            m_properties.OwnerEdit = this;
            m_properties.PropertiesChanged += delegate { RefreshProperties(); };
            // The input control takes the focus and the tab stops; the editor itself is not selectable.
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return m_properties; } }

        public virtual object EditValue
        {
            get { return m_editValue; }
            set { SetEditValue(value, true); }
        }

        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        // True while the editor has the input focus.
        public bool IsEditorActive { get { return ContainsFocus; } }
        public BorderStyles BorderStyle { get { return m_properties.BorderStyle; } set { m_properties.BorderStyle = value; } }

        // Shown by an error icon beside the editor, as a validation message.
        public string ErrorText
        {
            get { return m_errorText; }
            set
            {
                m_errorText = value;
                if (s_errors == null) s_errors = new ErrorProvider();
                s_errors.SetError(this, value ?? "");
            }
        }

        public event EventHandler EditValueChanged { add { m_properties.EditValueChanged += value; } remove { m_properties.EditValueChanged -= value; } }
        public event ChangingEventHandler EditValueChanging { add { m_properties.EditValueChanging += value; } remove { m_properties.EditValueChanging -= value; } }
        public event CustomDisplayTextEventHandler CustomDisplayText { add { m_properties.CustomDisplayText += value; } remove { m_properties.CustomDisplayText -= value; } }

        // Takes a new value: EditValueChanging may cancel or change it, then EditValueChanged follows.
        // show=false when the value came from m_inner, which already shows it.
        protected bool SetEditValue(object value, bool show)
        {
            if (Equals(value, m_editValue))
            {
                if (show) ShowValue();
                return true;
            }
            ChangingEventArgs e = new ChangingEventArgs(m_editValue, value);
            m_properties.RaiseEditValueChanging(this, e);
            if (e.Cancel)
            {
                ShowValue();
                return false;
            }
            m_editValue = e.NewValue;
            if (!show) IsModified = true;
            if (show || !Equals(e.NewValue, value)) ShowValue();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            m_properties.RaiseEditValueChanged(this);
        }

        // Writes the value into m_inner.
        protected virtual void ShowValue()
        {
            Invalidate();
        }

        // Applies the repository item's settings to m_inner.
        protected internal virtual void RefreshProperties()
        {
            if (m_inner == null) return;
            AppearanceObject app = m_properties.ReadOnly && m_properties.AppearanceReadOnly.Options.UseBackColor ? m_properties.AppearanceReadOnly : null;
            m_inner.Font = m_properties.Appearance.Options.UseFont ? m_properties.Appearance.Font : Font;
            m_inner.ForeColor = m_properties.Appearance.Options.UseForeColor ? m_properties.Appearance.ForeColor : ForeColor;
            Color back = app != null ? app.BackColor : m_properties.Appearance.Options.UseBackColor ? m_properties.Appearance.BackColor : SystemColors.Window;
            // Input controls cannot be see-through: a transparent colour shows the first opaque one behind.
            for (Control p = Parent; back.A < 255; p = p == null ? null : p.Parent) back = p == null ? SystemColors.Control : p.BackColor;
            m_inner.BackColor = back;
            ShowValue();
        }

        // Puts the input control in the editor and passes its keyboard and mouse events on as the editor's own.
        protected void SetInner(Control inner)
        {
            m_inner = inner;
            inner.Dock = DockStyle.Fill;
            // Enter moving to the next control is the editor's own key, ahead of the form's accept button.
            inner.PreviewKeyDown += delegate (object s, PreviewKeyDownEventArgs e) { if (e.KeyCode == Keys.Enter && MovesOnEnter) e.IsInputKey = true; };
            inner.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); };
            inner.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
            inner.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); };
            inner.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            inner.Click += delegate (object s, EventArgs e) { OnClick(e); };
            inner.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            inner.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); };
            inner.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
            Controls.Add(inner);
            RefreshProperties();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && MovesOnEnter && e.KeyCode == Keys.Enter && Parent != null)
            {
                (TopLevelControl ?? Parent).SelectNextControl(m_inner ?? this, true, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private bool MovesOnEnter { get { return EnterMoveNextControl && !(m_inner is TextBox && ((TextBox)m_inner).Multiline); } }

        protected override void OnClick(EventArgs e) { base.OnClick(e); m_properties.RaiseClick(this, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); m_properties.RaiseMouseUp(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); m_properties.RaiseDoubleClick(this, e); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (m_inner != null && m_inner.CanFocus) m_inner.Focus();
        }

        public new bool Focus() { return m_inner != null ? m_inner.Focus() : base.Focus(); }

        protected override void Select(bool directed, bool forward)
        {
            if (m_inner != null) m_inner.Select();
            else base.Select(directed, forward);
        }

        public override bool Focused { get { return ContainsFocus; } }

        public new bool TabStop
        {
            get { return m_inner != null ? m_inner.TabStop : base.TabStop; }
            set { base.TabStop = value; if (m_inner != null) m_inner.TabStop = value; }
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); RefreshProperties(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); RefreshProperties(); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        public virtual void SelectAll() { }

        public override string Text
        {
            get { return m_inner != null ? m_inner.Text : ""; }
            set { EditValue = value; }
        }
    }
}

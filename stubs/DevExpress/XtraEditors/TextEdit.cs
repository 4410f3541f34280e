// Stand-in for DevExpress: text editors (DevExpress.XtraEditors TextEdit, ButtonEdit, MemoEdit) on a WinForms TextBox.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox m_textBox;

        public TextEdit()
        {
            m_textBox = new TextBox();
            m_textBox.TextChanged += delegate { if (!m_showing) SetEditValue(ParseText(m_textBox.Text), false); };
            m_textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            SetInner(m_textBox);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public int SelectionStart { get { return m_textBox.SelectionStart; } set { m_textBox.SelectionStart = value; } }
        public int SelectionLength { get { return m_textBox.SelectionLength; } set { m_textBox.SelectionLength = value; } }
        public string SelectedText { get { return m_textBox.SelectedText; } set { m_textBox.SelectedText = value; } }
        public override void SelectAll() { m_textBox.SelectAll(); }
        public void Select(int start, int length) { m_textBox.Select(start, length); }
        public void Copy() { m_textBox.Copy(); }
        public void Cut() { m_textBox.Cut(); }
        public void Undo() { m_textBox.Undo(); }

        protected bool IsNumericMask
        {
            get { MaskType t = Properties.Mask.MaskType; return t == MaskType.Numeric && !string.IsNullOrEmpty(Properties.Mask.EditMask); }
        }

        // The value for the typed text: a number under a numeric mask, else the text itself.
        protected virtual object ParseText(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                decimal d;
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0m;
            }
            if (Properties.Mask.MaskType == MaskType.DateTime || Properties.Mask.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                DateTime t;
                return DateTime.TryParse(text, out t) ? (object)t : null;
            }
            return text;
        }

        // The text of the value: the edit format while focused, the display format (or mask) otherwise.
        protected virtual string FormatValue(object value, bool editing)
        {
            if (value == null || value is DBNull) return "";
            FormatInfo f = editing ? Properties.EditFormat : Properties.DisplayFormat;
            if (f.FormatType != FormatType.None && !string.IsNullOrEmpty(f.FormatString)) return f.GetDisplayText(value);
            if (Properties.Mask.MaskType != MaskType.None && !string.IsNullOrEmpty(Properties.Mask.EditMask) && value is IFormattable)
            {
                try { return ((IFormattable)value).ToString(Properties.Mask.EditMask, null); } catch (FormatException) { }
            }
            return Convert.ToString(value);
        }

        protected override void ShowValue()
        {
            string text = FormatValue(EditValue, ContainsFocus);
            if (!ContainsFocus) text = GetCustomText(text);
            if (m_textBox.Text == text) return;
            m_showing = true;
            m_textBox.Text = text;
            if (ContainsFocus) m_textBox.SelectionStart = text.Length;
            m_showing = false;
        }

        private string GetCustomText(string text)
        {
            if (EditValue == null || EditValue is DBNull) return Properties.NullText ?? "";
            return Properties.RaiseCustomDisplayText(this, EditValue, text);
        }

        public override string Text
        {
            get { return EditValue == null || EditValue is DBNull ? "" : m_textBox.Text; }
            set { EditValue = value; }
        }

        protected internal override void RefreshProperties()
        {
            RepositoryItemTextEdit p = Properties;
            m_textBox.ReadOnly = p.ReadOnly || HideText;
            // A MaxLength of 0 caps typing at 32767 characters in this stub, unlike DevExpress,
            // where 0 means the length is not limited.
            m_textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            m_textBox.PasswordChar = p.PasswordChar;
            if (p.Appearance.Options.UseTextOptions) m_textBox.TextAlign = p.Appearance.TextOptions.ToHorizontalAlignment();
            m_textBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            base.RefreshProperties();
        }

        // True when the text box shows the value but takes no typing (popup editors with a hidden/disabled text editor).
        protected virtual bool HideText { get { return false; } }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            ShowValue();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowValue();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && IsNumericMask && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                bool ok = (e.KeyChar.ToString() == dec && !m_textBox.Text.Contains(dec)) || (e.KeyChar == '-' && m_textBox.SelectionStart == 0);
                if (!ok) e.Handled = true;
            }
        }
    }

    public class ButtonEdit : TextEdit
    {
        private readonly Panel m_buttonsLeft = new Panel(), m_buttonsRight = new Panel();

        public ButtonEdit()
        {
            m_buttonsLeft.Dock = DockStyle.Left; m_buttonsLeft.Width = 0;
            m_buttonsRight.Dock = DockStyle.Right; m_buttonsRight.Width = 0;
            Controls.Add(m_buttonsLeft);
            Controls.Add(m_buttonsRight);
            m_textBox.BringToFront();
            LayoutButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }

        protected override bool HideText { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }

        protected virtual bool ShowButtons { get { return true; } }

        protected internal override void RefreshProperties()
        {
            base.RefreshProperties();
            if (m_buttonsRight != null) LayoutButtons();
        }

        // One WinForms button per visible editor button, on its side.
        private void LayoutButtons()
        {
            m_buttonsLeft.Controls.Clear();
            m_buttonsRight.Controls.Clear();
            int wl = 0, wr = 0;
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible || !ShowButtons) continue;
                EditorButton b = eb;
                Button btn = new Button();
                btn.Text = b.DisplayText;
                btn.Image = b.Image;
                btn.Enabled = b.Enabled;
                btn.TabStop = false;
                btn.FlatStyle = FlatStyle.Flat;
                btn.Padding = Padding.Empty;
                btn.Font = new Font(FontFamily.GenericSansSerif, 7f);
                btn.Width = b.Width > 0 ? b.Width : 18;
                btn.Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right;
                btn.Click += delegate { PerformClick(b); };
                if (b.IsLeft) { m_buttonsLeft.Controls.Add(btn); wl += btn.Width; }
                else { m_buttonsRight.Controls.Add(btn); wr += btn.Width; }
            }
            m_buttonsLeft.Width = wl;
            m_buttonsRight.Width = wr;
        }

        // Raises ButtonPressed and ButtonClick for the button, as a click on it does.
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null || !Enabled) return;
            Properties.RaiseButtonPressed(this, new ButtonPressedEventArgs(button));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (b.Shortcut != null && b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData)
                {
                    PerformClick(b);
                    e.Handled = true;
                    return;
                }
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            m_textBox.Multiline = true;
            m_textBox.AcceptsReturn = true;
            m_textBox.ScrollBars = ScrollBars.Vertical;
            Size = new Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        public string[] Lines { get { return m_textBox.Lines; } set { m_textBox.Lines = value; } }

        protected internal override void RefreshProperties()
        {
            m_textBox.WordWrap = Properties.WordWrap;
            base.RefreshProperties();
        }
    }
}

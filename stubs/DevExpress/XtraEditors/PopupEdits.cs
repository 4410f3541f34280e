// Stand-in for DevExpress: drop-down editors (DevExpress.XtraEditors PopupBaseEdit, ComboBoxEdit, CalcEdit, SpinEdit, DateEdit) on a TextBox with a WinForms drop-down.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown m_popup;

        public PopupBaseEdit()
        {
            m_textBox.Click += delegate { if (HideText && !Properties.ReadOnly && !IsPopupOpen) ShowPopup(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public bool IsPopupOpen { get { return m_popup != null; } }

        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        /// <summary>
        /// Closed here is a plain EventHandler, raised however the drop-down closes; DevExpress
        /// raises it with ClosedEventArgs that report how the popup was closed.
        /// </summary>
        public event EventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }

        // The control shown in the drop-down (null: the editor has none).
        protected virtual Control CreatePopupControl() { return null; }

        // True when the drop-down takes the keyboard; otherwise the focus stays in the editor (which keeps its Leave for when the user really leaves).
        protected virtual bool FocusPopup { get { return false; } }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !Properties.RaiseQueryPopUp(this)) return;
            Control content = CreatePopupControl();
            if (content == null) return;
            if (!Properties.PopupFormSize.IsEmpty) content.Size = Properties.PopupFormSize;
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.AutoSize = false; host.Margin = Padding.Empty; host.Padding = Padding.Empty; host.Size = content.Size;
            m_popup = new ToolStripDropDown();
            m_popup.Padding = Padding.Empty;
            m_popup.Items.Add(host);
            m_popup.Closed += delegate { m_popup = null; Properties.RaiseClosed(this); };
            m_popup.Show(this, new Point(0, Height));
            if (FocusPopup) content.Focus();
            Properties.RaisePopup(this);
        }

        public void ClosePopup()
        {
            if (m_popup != null) m_popup.Close();
        }

        public override void PerformClick(EditorButton button)
        {
            if (button != null && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) && Enabled)
            {
                if (IsPopupOpen) ClosePopup();
                else if (!Properties.ReadOnly) ShowPopup();
                return;
            }
            base.PerformClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (IsPopupOpen && e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
            else if (!Properties.ReadOnly && (e.KeyCode == Keys.F4 || e.KeyData == (Keys.Alt | Keys.Down))) { ShowPopup(); e.Handled = true; }
        }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        private int m_lastIndex = -1;
        private ListBox m_list;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }
        public event EventHandler SelectedValueChanged { add { Properties.SelectedValueChanged += value; } remove { Properties.SelectedValueChanged -= value; } }

        public int SelectedIndex
        {
            get
            {
                object v = EditValue;
                if (v == null) return -1;
                int i = Properties.Items.IndexOf(v);
                if (i >= 0) return i;
                string s = v.ToString();
                for (i = 0; i < Properties.Items.Count; i++)
                    if (Convert.ToString(Properties.Items[i]) == s) return i;
                return -1;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set { EditValue = value; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (IsPopupOpen && m_list != null && i < m_list.Items.Count) m_list.SelectedIndex = i;
            if (i == m_lastIndex) return;
            m_lastIndex = i;
            Properties.RaiseSelectedIndexChanged(this);
        }

        protected internal override void RefreshProperties()
        {
            base.RefreshProperties();
            m_lastIndex = SelectedIndex;
        }

        protected override Control CreatePopupControl()
        {
            ListBox list = m_list = new ListBox();
            list.IntegralHeight = false;
            list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            list.Font = m_textBox.Font;
            foreach (object o in Properties.Items) list.Items.Add(o);
            list.SelectedIndex = SelectedIndex;
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, list.Items.Count)));
            list.Size = new Size(Math.Max(Width, 60), rows * list.ItemHeight + 4);
            list.MouseClick += delegate { Pick(list); };
            list.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) { Pick(list); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) ClosePopup();
            };
            return list;
        }

        private void Pick(ListBox list)
        {
            int i = list.SelectedIndex;
            ClosePopup();
            if (i >= 0) SelectedIndex = i;
            m_textBox.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly || e.Modifiers != Keys.None || Properties.Items.Count == 0) return;
            if (IsPopupOpen && e.KeyCode == Keys.Enter) { ClosePopup(); e.Handled = true; return; }
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(SelectedIndex + 1, Properties.Items.Count - 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(SelectedIndex - 1, 0); e.Handled = true; }
        }
    }

    public class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public decimal Value
        {
            get { return NumberOf(EditValue); }
            set { EditValue = value; }
        }

        internal static decimal NumberOf(object v)
        {
            if (v == null || v is DBNull) return 0m;
            if (v is string)
            {
                decimal d;
                return decimal.TryParse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0m;
            }
            return Convert.ToDecimal(v);
        }

        protected override object ParseText(string text)
        {
            decimal d;
            if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) d = 0m;
            if (Properties.MaxValue > Properties.MinValue) d = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, d));
            return d;
        }

        protected override string FormatValue(object value, bool editing)
        {
            if (value == null || value is DBNull) return "";
            return base.FormatValue(value is string ? NumberOf(value) : value, editing);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!(e.KeyChar.ToString() == dec && Properties.Precision > 0) && e.KeyChar != '-') e.Handled = true;
        }
        // The drop-down calculator: digits build a number, an operator applies the pending one, = puts the result in the editor.
        protected override Control CreatePopupControl()
        {
            TableLayoutPanel pad = new TableLayoutPanel();
            pad.ColumnCount = 4; pad.RowCount = 6;
            for (int c = 0; c < 4; c++) pad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            pad.RowStyles.Add(new RowStyle(SizeType.Absolute, 24));
            for (int r = 0; r < 5; r++) pad.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
            pad.Size = new Size(Math.Max(Width, 150), 150);
            Label display = new Label();
            display.Dock = DockStyle.Fill; display.TextAlign = ContentAlignment.MiddleRight; display.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            display.Text = Value.ToString(CultureInfo.CurrentCulture);
            pad.Controls.Add(display, 0, 0);
            pad.SetColumnSpan(display, 4);
            decimal acc = Value;
            char op = '=';
            bool fresh = true;
            string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // The pad has only digits, the decimal separator, the four operators, = and C;
            // DevExpress's calculator also offers memory, Back, CE, square-root, percent and
            // reciprocal keys.
            string[] keys = { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", dec, "=", "+", "C" };
            for (int i = 0; i < keys.Length; i++)
            {
                string k = keys[i];
                Button b = new Button();
                b.Text = k; b.Dock = DockStyle.Fill; b.Margin = new Padding(1); b.TabStop = false;
                b.Click += delegate
                {
                    decimal cur;
                    decimal.TryParse(display.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out cur);
                    if (k == "C") { acc = 0; op = '='; display.Text = "0"; fresh = true; return; }
                    if (char.IsDigit(k[0]) || k == dec)
                    {
                        display.Text = fresh ? (k == dec ? "0" + dec : k) : (k == dec && display.Text.Contains(dec) ? display.Text : display.Text + k);
                        fresh = false;
                        return;
                    }
                    switch (op)
                    {
                        case '+': acc += cur; break;
                        case '-': acc -= cur; break;
                        case '*': acc *= cur; break;
                        case '/': if (cur != 0) acc /= cur; break;
                        default: acc = cur; break;
                    }
                    op = k[0];
                    display.Text = acc.ToString(CultureInfo.CurrentCulture);
                    fresh = true;
                    if (op != '=') return;
                    ClosePopup();
                    if (!Properties.ReadOnly) Value = Math.Round(acc, Properties.Precision);
                    m_textBox.Focus();
                };
                pad.Controls.Add(b, i % 4, 1 + i / 4);
            }
            return pad;
        }
    }

    public class SpinEdit : ButtonEdit
    {
        // The spin buttons stand in for the designer's editor buttons.
        protected override bool ShowButtons { get { return false; } }

        public SpinEdit()
        {
            Panel spin = new Panel();
            spin.Dock = DockStyle.Right; spin.Width = 16;
            Button bu = new Button(), bd = new Button();
            foreach (Button b in new[] { bd, bu })
            {
                b.Dock = DockStyle.Top; b.Height = 10; b.TabStop = false; b.FlatStyle = FlatStyle.Flat; b.Text = "";
                bool upward = b == bu;
                // The arrow is drawn: a glyph does not fit a half-height button.
                b.Paint += delegate (object s, PaintEventArgs e)
                {
                    int cx = b.Width / 2, cy = b.Height / 2;
                    Point[] tri = upward ? new[] { new Point(cx - 3, cy + 2), new Point(cx + 3, cy + 2), new Point(cx, cy - 2) }
                        : new[] { new Point(cx - 3, cy - 2), new Point(cx + 3, cy - 2), new Point(cx, cy + 2) };
                    e.Graphics.FillPolygon(b.Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, tri);
                };
                spin.Controls.Add(b);
            }
            bu.Click += delegate { Spin(1); };
            bd.Click += delegate { Spin(-1); };
            Controls.Add(spin);
            m_textBox.BringToFront();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { return CalcEdit.NumberOf(EditValue); }
            set { EditValue = Clamp(value); }
        }

        private decimal Clamp(decimal d)
        {
            if (!Properties.IsFloatValue) d = Math.Round(d);
            return Properties.MaxValue > Properties.MinValue ? Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, d)) : d;
        }

        private void Spin(int dir)
        {
            if (Properties.ReadOnly || !Enabled) return;
            Value = Value + dir * Properties.Increment;
        }

        protected override object ParseText(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? Clamp(d) : (text.Length == 0 ? (object)null : Value);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.Modifiers != Keys.None) return;
            if (e.KeyCode == Keys.Up) { Spin(1); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Spin(-1); e.Handled = true; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '-') return;
            if (!(Properties.IsFloatValue && e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) e.Handled = true;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public event EventHandler DateTimeChanged { add { EditValueChanged += value; } remove { EditValueChanged -= value; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : (EditValue is string ? ParseDate((string)EditValue) ?? DateTime.MinValue : DateTime.MinValue); }
            set { EditValue = value; }
        }

        private static DateTime? ParseDate(string s)
        {
            DateTime t;
            return DateTime.TryParse(s, out t) ? t : (DateTime?)null;
        }

        // The typed text read by the edit mask's pattern first, then as any date.
        protected override object ParseText(string text)
        {
            if (text.Trim().Length == 0) return null;
            DateTime t;
            string mask = Properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(mask) && DateTime.TryParseExact(text.Trim(), mask, CultureInfo.CurrentCulture, DateTimeStyles.None, out t)) return t;
            return ParseDate(text) ?? EditValue;
        }

        protected override string FormatValue(object value, bool editing)
        {
            if (value is DateTime && Equals(value, Properties.NullDate)) return "";
            FormatInfo f = editing ? Properties.EditFormat : Properties.DisplayFormat;
            if (value is DateTime && (f.FormatType == FormatType.None || string.IsNullOrEmpty(f.FormatString)))
                return string.IsNullOrEmpty(Properties.Mask.EditMask) ? ((DateTime)value).ToString("d") : base.FormatValue(value, editing);
            return base.FormatValue(value, editing);
        }

        protected override Control CreatePopupControl()
        {
            // The drop-down is a plain WinForms MonthCalendar with no time part and no Clear
            // button. The item's MinValue and MaxValue limit neither this calendar nor ParseText,
            // whereas DevExpress's date editor keeps its value within that range.
            MonthCalendar cal = new MonthCalendar();
            cal.MaxSelectionCount = 1;
            if (EditValue is DateTime && (DateTime)EditValue > cal.MinDate) cal.SetDate((DateTime)EditValue);
            cal.DateSelected += delegate (object s, DateRangeEventArgs e)
            {
                ClosePopup();
                DateTime old = EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue;
                EditValue = e.Start.Date + old.TimeOfDay;
                m_textBox.Focus();
            };
            cal.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return cal;
        }
    }
}

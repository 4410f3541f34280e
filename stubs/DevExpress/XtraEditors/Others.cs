// Stand-in for DevExpress: the less common editors (DevExpress.XtraEditors HyperLinkEdit, RadioGroup, CheckedComboBoxEdit, FontEdit, ColorEdit, ImageEdit, PopupContainerEdit, progress bars) and XtraMessageBox, on WinForms controls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem i in items) Items.Add(i); Changed(); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        private void Changed() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value) : this(value, null, CheckState.Unchecked, true) { }
        public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked, true) { }
        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked, true) { }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled)
        {
            Value = value; Description = description; CheckState = checkState; Enabled = enabled;
        }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : System.Collections.ObjectModel.Collection<CheckedListBoxItem>
    {
        public void AddRange(CheckedListBoxItem[] items) { foreach (CheckedListBoxItem i in items) Add(i); }
        public CheckedListBoxItem Add(object value, string description) { CheckedListBoxItem i = new CheckedListBoxItem(value, description); Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { CheckedListBoxItem i = new CheckedListBoxItem(value, isChecked); Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description, CheckState checkState, bool enabled) { CheckedListBoxItem i = new CheckedListBoxItem(value, description, checkState, enabled); Add(i); return i; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private string m_caption;
        public string Caption { get { return m_caption; } set { m_caption = value; OnPropertiesChanged(); } }
        public bool SingleClick { get; set; } = true;
        protected override BaseEdit CreateEditorCore() { return new HyperLinkEdit(); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
        }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        private int m_columns;
        public int Columns { get { return m_columns; } set { m_columns = value; OnPropertiesChanged(); } }
        public override string GetDisplayText(object value)
        {
            RadioGroupItem i = Items.FirstOrDefault(x => Equals(x.Value, value));
            return i != null ? i.Description : base.GetDisplayText(value);
        }
        protected override BaseEdit CreateEditorCore() { return new RadioGroup(); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        /// <summary>
        /// The separator is a fixed comma in this stub, whereas DevExpress exposes SeparatorChar as
        /// a settable property whose default is a comma.
        /// </summary>
        private const char SeparatorChar = ',';

        // The values of the checked items, joined by SeparatorChar and a space.
        public object GetCheckedItems()
        {
            return string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
        }

        internal void SetCheckedItems(object value)
        {
            HashSet<string> set = new HashSet<string>(Convert.ToString(value ?? "").Split(SeparatorChar).Select(s => s.Trim()));
            foreach (CheckedListBoxItem i in Items) i.CheckState = set.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
        }

        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return base.GetDisplayText(value);
            HashSet<string> set = new HashSet<string>(Convert.ToString(value).Split(SeparatorChar).Select(s => s.Trim()));
            return RaiseCustomDisplayText(OwnerEdit ?? (object)this, value,
                string.Join(SeparatorChar + " ", Items.Where(i => set.Contains(Convert.ToString(i.Value))).Select(i => i.ToString())));
        }

        protected override BaseEdit CreateEditorCore() { return new CheckedComboBoxEdit(); }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        /// <summary>
        /// RecentlyUsedItemCount is only stored in this stub. The font list never puts recently
        /// chosen fonts first, as DevExpress FontEdit does.
        /// </summary>
        public int RecentlyUsedItemCount { get; set; }
        protected override BaseEdit CreateEditorCore() { return new FontEdit(); }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit CreateEditorCore() { return new ColorEdit(); }
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// SizeMode and ShowMenu are only stored in this stub. The drop-down always zooms the image
        /// and has no context menu, whereas DevExpress applies SizeMode to the picture and uses
        /// ShowMenu to offer a menu for loading, saving or copying the image.
        /// </summary>
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; }
        protected override BaseEdit CreateEditorCore() { return new ImageEdit(); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        protected override BaseEdit CreateEditorCore() { return new PopupContainerEdit(); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
        public override string GetDisplayText(object value) { return ShowTitle ? base.GetDisplayText(value) : ""; }
        protected override BaseEdit CreateEditorCore() { return new ProgressBarControl(); }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        private bool m_stopped;
        public bool Stopped { get { return m_stopped; } set { m_stopped = value; OnPropertiesChanged(); } }
        protected override BaseEdit CreateEditorCore() { return new MarqueeProgressBarControl(); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each overload passes its arguments straight to the WinForms MessageBox, so the system dialog
    /// appears instead of the skinned DevExpress message form.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    // Shows Caption (or the value) as a link; a click opens the value.
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            m_textBox.Cursor = Cursors.Hand;
            m_textBox.ForeColor = Color.Blue;
            m_textBox.Click += delegate { if (Properties.SingleClick) DoOpenLink(); };
            m_textBox.DoubleClick += delegate { if (!Properties.SingleClick) DoOpenLink(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        protected override bool HideText { get { return true; } }

        protected override string FormatValue(object value, bool editing)
        {
            return string.IsNullOrEmpty(Properties.Caption) ? base.FormatValue(value, editing) : Properties.Caption;
        }

        public override string Text
        {
            get { return EditValue == null || EditValue is DBNull ? "" : Convert.ToString(EditValue); }
            set { EditValue = value; }
        }

        protected internal override void RefreshProperties()
        {
            base.RefreshProperties();
            m_textBox.Font = new Font(m_textBox.Font, FontStyle.Underline);
            if (!Properties.Appearance.Options.UseForeColor) m_textBox.ForeColor = Color.Blue;
            if (Properties.Appearance.Options.UseBackColor && Properties.Appearance.BackColor == Color.Transparent)
                m_textBox.BackColor = Parent != null ? Parent.BackColor : SystemColors.Control;
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); RefreshProperties(); }

        /// <summary>
        /// Unlike DevExpress, this stub raises no OpenLink event before starting the process, so
        /// handlers cannot change the link or cancel opening it. Here a failure to start is shown
        /// only as the exception message.
        /// </summary>
        private void DoOpenLink()
        {
            string link = Convert.ToString(EditValue);
            if (string.IsNullOrEmpty(link)) return;
            try { Process.Start(link); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }

    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel m_panel = new TableLayoutPanel();

        public RadioGroup()
        {
            m_panel.BackColor = Color.Transparent;
            SetInner(m_panel);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }

        public override string Text { get { return Properties.GetDisplayText(EditValue); } set { } }

        // One radio button per item, laid out in Columns columns (0: all in one row).
        protected internal override void RefreshProperties()
        {
            if (m_panel == null) return;
            m_panel.SuspendLayout();
            m_panel.Controls.Clear();
            int n = Properties.Items.Count, cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            m_panel.ColumnCount = cols;
            m_panel.ColumnStyles.Clear();
            for (int c = 0; c < cols; c++) m_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            m_panel.RowCount = Math.Max(1, (n + cols - 1) / cols);
            for (int i = 0; i < n; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                RadioButton rb = new RadioButton();
                rb.Text = item.Description;
                rb.Enabled = item.Enabled;
                rb.AutoSize = true;
                rb.AutoCheck = false;
                rb.Click += delegate { if (!Properties.ReadOnly) EditValue = item.Value; };
                m_panel.Controls.Add(rb, i % cols, i / cols);
            }
            m_panel.ResumeLayout();
            base.RefreshProperties();
            m_panel.BackColor = Properties.Appearance.Options.UseBackColor ? Properties.Appearance.BackColor : Color.Transparent;
        }

        protected override void ShowValue()
        {
            if (m_panel == null) return;
            int sel = SelectedIndex, i = 0;
            foreach (Control c in m_panel.Controls) ((RadioButton)c).Checked = i++ == sel;
        }
    }

    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override bool HideText { get { return true; } }

        protected override string FormatValue(object value, bool editing) { return Properties.GetDisplayText(value); }

        public override void ShowPopup()
        {
            Properties.SetCheckedItems(EditValue);
            base.ShowPopup();
        }

        protected override Control CreatePopupControl()
        {
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            list.IntegralHeight = false;
            foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i, i.CheckState);
            list.ItemCheck += delegate (object s, ItemCheckEventArgs e)
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
                EditValue = Properties.GetCheckedItems();
            };
            list.Size = new Size(Math.Max(Width, 80), Math.Max(1, Math.Min(Properties.DropDownRows, Properties.Items.Count)) * list.ItemHeight + 6);
            return list;
        }
    }

    // A combo box of the installed font names.
    public class FontEdit : ComboBoxEdit
    {
        public FontEdit()
        {
            Properties.Items.BeginUpdate();
            foreach (FontFamily f in FontFamily.Families) Properties.Items.Add(f.Name);
            Properties.Items.EndUpdate();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemFontEdit(); }
        public new RepositoryItemFontEdit Properties { get { return (RepositoryItemFontEdit)base.Properties; } }
    }

    // Holds a Color; the drop-down is the system colour dialog.
    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        public Color Color
        {
            get { return EditValue is Color ? (Color)EditValue : Color.Empty; }
            set { EditValue = value; }
        }

        protected override bool HideText { get { return true; } }

        protected override string FormatValue(object value, bool editing)
        {
            return value is Color ? (((Color)value).IsNamedColor ? ((Color)value).Name : ((Color)value).R + ", " + ((Color)value).G + ", " + ((Color)value).B) : base.FormatValue(value, editing);
        }

        protected override void ShowValue()
        {
            base.ShowValue();
            if (Color.A == 255) m_textBox.BackColor = Color;
        }

        /// <summary>
        /// DevExpress ColorEdit drops down its own colour palette, while this stub opens the modal
        /// ColorDialog instead. The Popup and Closed events are raised around that dialog, and the
        /// value changes only on OK.
        /// </summary>
        public override void ShowPopup()
        {
            if (!Properties.RaiseQueryPopUp(this)) return;
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = Color;
                Properties.RaisePopup(this);
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
                Properties.RaiseClosed(this);
            }
        }
    }

    // Holds an Image; the drop-down shows it.
    public class ImageEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageEdit(); }
        public new RepositoryItemImageEdit Properties { get { return (RepositoryItemImageEdit)base.Properties; } }

        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }

        protected override bool HideText { get { return true; } }
        protected override string FormatValue(object value, bool editing) { return ""; }

        protected override Control CreatePopupControl()
        {
            PictureBox pic = new PictureBox();
            pic.Image = Image;
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.Size = Properties.PopupFormSize.IsEmpty ? new Size(Math.Max(Width, 160), 160) : Properties.PopupFormSize;
            return pic;
        }
    }

    public class PopupContainerControl : PanelControl { }

    // Drops down the PopupContainerControl named in Properties.PopupControl.
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override bool HideText { get { return true; } }
        protected override bool FocusPopup { get { return true; } }

        protected override Control CreatePopupControl()
        {
            PopupContainerControl c = Properties.PopupControl;
            if (c == null) return null;
            if (c.Parent != null) c.Parent.Controls.Remove(c);
            c.Visible = true;
            return c;
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        protected readonly ProgressBar m_bar = new ProgressBar();

        public ProgressBarControl()
        {
            SetInner(m_bar);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position
        {
            get { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = value; }
        }

        protected override void ShowValue()
        {
            if (m_bar.Style == ProgressBarStyle.Marquee) return;
            m_bar.Minimum = Properties.Minimum;
            m_bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            m_bar.Value = Math.Max(m_bar.Minimum, Math.Min(m_bar.Maximum, Position));
        }
    }

    // Runs a marquee animation until Properties.Stopped is set.
    public class MarqueeProgressBarControl : ProgressBarControl
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }

        protected internal override void RefreshProperties()
        {
            base.RefreshProperties();
            m_bar.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
        }
    }

    public class SplitterControl : Splitter { }
}

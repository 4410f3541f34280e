// Stand-in for DevExpress: repository items (DevExpress.XtraEditors.Repository) — the settings and events an editor shares with its owner or grid column.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool m_readOnly;
        private int m_init;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            AppearanceDropDown = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            AutoHeight = true;
            Appearance.Changed += delegate { OnPropertiesChanged(); };
            AppearanceReadOnly.Changed += delegate { OnPropertiesChanged(); };
            DisplayFormat.Changed += delegate { OnPropertiesChanged(); };
            EditFormat.Changed += delegate { OnPropertiesChanged(); };
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public AppearanceObject AppearanceDropDown { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public bool ReadOnly { get { return m_readOnly; } set { m_readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; }
        public string NullText { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        // The editor this item belongs to (null for items that live in a grid's repository).
        public BaseEdit OwnerEdit { get; internal set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseUp;

        internal event EventHandler PropertiesChanged;

        public void BeginInit() { m_init++; }
        public void EndInit() { if (--m_init <= 0) { m_init = 0; OnPropertiesChanged(); } }
        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }

        protected internal void OnPropertiesChanged()
        {
            if (m_init == 0 && PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        // Copies the settings of another item of the same kind (used when a grid builds an editor from a column's item).
        public virtual void Assign(RepositoryItem item)
        {
            // AutoHeight and AppearanceDropDown are not copied here, and the overrides below leave
            // out settings such as NullValuePrompt, AllowNullInput, PopupFormSize, WordWrap and
            // the check item's RadioGroupIndex; DevExpress's Assign carries an item's settings
            // over in full.
            Appearance.Assign(item.Appearance);
            AppearanceReadOnly.Assign(item.AppearanceReadOnly);
            DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
            m_readOnly = item.m_readOnly; NullText = item.NullText; BorderStyle = item.BorderStyle; Tag = item.Tag;
            EditValueChanged = item.EditValueChanged; EditValueChanging = item.EditValueChanging;
            CustomDisplayText = item.CustomDisplayText; Click = item.Click; DoubleClick = item.DoubleClick;
            MouseUp = item.MouseUp;
        }

        // A new editor of this item's kind carrying a copy of its settings and handlers.
        public BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorCore();
            edit.Properties.Assign(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorCore() { return new TextEdit(); }

        // The text this item shows for a value: display format, then the CustomDisplayText handlers.
        public virtual string GetDisplayText(object value)
        {
            string text = (value == null || value is DBNull) ? (NullText ?? "") : DisplayFormat.GetDisplayText(value);
            return RaiseCustomDisplayText(OwnerEdit ?? (object)this, value, text);
        }

        internal string RaiseCustomDisplayText(object sender, object value, string text)
        {
            if (CustomDisplayText == null) return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(sender, e);
            return e.DisplayText;
        }

        internal void RaiseEditValueChanged(object sender) { if (EditValueChanged != null) EditValueChanged(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { if (EditValueChanging != null) EditValueChanging(sender, e); }
        internal void RaiseClick(object sender, EventArgs e) { if (Click != null) Click(sender, e); }
        internal void RaiseDoubleClick(object sender, EventArgs e) { if (DoubleClick != null) DoubleClick(sender, e); }
        internal void RaiseMouseUp(object sender, MouseEventArgs e) { if (MouseUp != null) MouseUp(sender, e); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int m_maxLength;
        private char m_passwordChar;

        public RepositoryItemTextEdit()
        {
            Mask.Changed += delegate { OnPropertiesChanged(); };
        }

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return m_maxLength; } set { m_maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return m_passwordChar; } set { m_passwordChar = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemTextEdit t = item as RepositoryItemTextEdit;
            if (t == null) return;
            m_maxLength = t.m_maxLength; m_passwordChar = t.m_passwordChar;
            Mask.MaskType = t.Mask.MaskType; Mask.EditMask = t.Mask.EditMask;
        }

        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles m_textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return m_textEditStyle; } set { m_textEditStyle = value; OnPropertiesChanged(); } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonPressed != null) ButtonPressed(sender, e);
            if (ButtonClick != null) ButtonClick(sender, e);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemButtonEdit b = item as RepositoryItemButtonEdit;
            if (b == null) return;
            Buttons.Clear();
            foreach (EditorButton eb in b.Buttons)
                Buttons.Add(new EditorButton(eb.Kind, eb.Caption, eb.Width, eb.Enabled, eb.Visible, eb.IsLeft, eb.ImageLocation, eb.Image, eb.Shortcut, eb.Appearance, eb.ToolTip, eb.Tag, eb.SuperTip, true));
            m_textEditStyle = b.m_textEditStyle;
            ButtonClick = b.ButtonClick; ButtonPressed = b.ButtonPressed;
        }

        protected override BaseEdit CreateEditorCore() { return new ButtonEdit(); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }

        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Closed;

        internal bool RaiseQueryPopUp(object sender)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (QueryPopUp != null) QueryPopUp(sender, e);
            return !e.Cancel;
        }
        internal void RaisePopup(object sender) { if (Popup != null) Popup(sender, EventArgs.Empty); }
        internal void RaiseClosed(object sender) { if (Closed != null) Closed(sender, EventArgs.Empty); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemPopupBase p = item as RepositoryItemPopupBase;
            if (p != null) { Popup = p.Popup; QueryPopUp = p.QueryPopUp; Closed = p.Closed; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.CollectionChanged += delegate { OnPropertiesChanged(); };
            DropDownRows = 7;
        }

        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        internal void RaiseSelectedIndexChanged(object sender)
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged(sender, EventArgs.Empty);
            if (SelectedValueChanged != null) SelectedValueChanged(sender, EventArgs.Empty);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemComboBox c = item as RepositoryItemComboBox;
            if (c == null) return;
            Items.Clear();
            foreach (object o in c.Items) Items.Add(o);
            DropDownRows = c.DropDownRows;
            SelectedIndexChanged = c.SelectedIndexChanged; SelectedValueChanged = c.SelectedValueChanged;
        }

        protected override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        /// <summary>
        /// SpinStyle is only stored: SpinEdit here always stacks its up and down buttons
        /// vertically, while DevExpress lays them out by this setting.
        /// </summary>
        public SpinStyles SpinStyle { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemSpinEdit s = item as RepositoryItemSpinEdit;
            if (s != null) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
        }

        protected override BaseEdit CreateEditorCore() { return new SpinEdit(); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 2;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        /// <summary>
        /// ShowCloseButton is only stored; the calculator drop-down here never shows a close
        /// button, unlike DevExpress's, which adds one when this is set.
        /// </summary>
        public bool ShowCloseButton { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemCalcEdit c = item as RepositoryItemCalcEdit;
            if (c != null) { Precision = c.Precision; MinValue = c.MinValue; MaxValue = c.MaxValue; }
        }

        protected override BaseEdit CreateEditorCore() { return new CalcEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            NullDate = DateTime.MinValue;
        }

        public object NullDate { get; set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        /// <summary>
        /// MinValue and MaxValue are only stored, and this item has no Assign override, so they and
        /// NullDate are not copied to editors made by CreateEditor.
        /// </summary>
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }

        protected override BaseEdit CreateEditorCore() { return new DateEdit(); }
    }

    /// <summary>
    /// This item has no settings of its own here; DevExpress's time item defines time-editing
    /// settings beyond those of a button editor.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;

        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_caption;

        public string Caption { get { return m_caption; } set { m_caption = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get; set; } = -1;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }

        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { if (CheckedChanged != null) CheckedChanged(sender, EventArgs.Empty); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            RepositoryItemCheckEdit c = item as RepositoryItemCheckEdit;
            if (c == null) return;
            m_caption = c.m_caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked;
            CheckedChanged = c.CheckedChanged;
        }

        public override string GetDisplayText(object value)
        {
            return Equals(value, ValueChecked) ? "✓" : "";
        }

        protected override BaseEdit CreateEditorCore() { return new CheckEdit(); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;

        public override string GetDisplayText(object value) { return ""; }
        protected override BaseEdit CreateEditorCore() { return new PictureEdit(); }
    }
}

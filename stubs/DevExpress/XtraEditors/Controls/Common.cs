// Stand-in for DevExpress: editor buttons, item collections, event args and option enums (DevExpress.XtraEditors.Controls).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ok, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, Combo, Ellipsis, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum SpinStyles { Vertical, Horizontal }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) : this(kind, "") { }
        public EditorButton(string caption) : this(ButtonPredefines.Glyph, caption) { }
        public EditorButton(ButtonPredefines kind, string caption)
        {
            Kind = kind; Caption = caption; Width = -1; Enabled = true; Visible = true;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, null, null, null, null, null, true) { }
        /// <summary>
        /// enableImageTransparency is accepted but ignored in this stub, while DevExpress keeps it
        /// as the button's image transparency setting.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption)
        {
            Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageLocation = imageLocation;
            Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
            if (appearance != null) Appearance.Assign(appearance);
        }
        /// <summary>
        /// appearanceHovered and appearancePressed are dropped here, so no hovered or pressed look
        /// is kept, unlike DevExpress, which stores them as the button's hovered and pressed
        /// appearances.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            AppearanceObject appearanceHovered, AppearanceObject appearancePressed, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, null, null, true) { }

        private string m_caption;
        private bool m_enabled, m_visible;
        private Image m_image;

        // A change of what the button shows lays the editor's buttons out again.
        public string Caption { get { return m_caption; } set { m_caption = value; Changed(); } }
        public bool Enabled { get { return m_enabled; } set { m_enabled = value; Changed(); } }
        public bool Visible { get { return m_visible; } set { m_visible = value; Changed(); } }
        public Image Image { get { return m_image; } set { m_image = value; Changed(); } }
        /// <summary>
        /// Kind, Width and IsLeft, unlike Caption, Enabled, Visible and Image, don't notify the
        /// collection when set; DevExpress updates the editor when these change too.
        /// </summary>
        public ButtonPredefines Kind { get; set; }
        public int Width { get; set; }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        internal EditorButtonCollection Collection { get; set; }
        private void Changed() { if (Collection != null) Collection.OnButtonChanged(); }

        // The glyph text a WinForms button shows for this kind of editor button.
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption) || Image != null) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: case ButtonPredefines.SpinDown: return "▾";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▴";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "▸";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◂";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Ok: return "✓";
                    case ButtonPredefines.Search: return "?";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }

        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); Changed(); }
        private void Changed() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        internal void OnButtonChanged() { Changed(); }
    }

    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        public event EventHandler CollectionChanged;
        private int m_lock;
        /// <summary>Returns the index the item took.</summary>
        public new int Add(object item) { base.Add(item); return Count - 1; }

        public void AddRange(System.Collections.ICollection items)
        {
            BeginUpdate();
            foreach (object o in items) Add(o);
            EndUpdate();
        }

        public void BeginUpdate() { m_lock++; }
        public void EndUpdate() { if (--m_lock <= 0) { m_lock = 0; Changed(); } }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed(); }
        private void Changed() { if (m_lock == 0 && CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}

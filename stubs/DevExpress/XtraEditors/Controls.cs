// Stand-in for DevExpress: plain controls (DevExpress.XtraEditors LabelControl, SimpleButton, PanelControl, GroupControl, SplitContainerControl, XtraScrollableControl), drawn and laid out with WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class LabelControl : BaseControl
    {
        private LabelAutoSizeMode m_autoSizeMode;

        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            TabStop = false;
            Appearance.Changed += delegate { FitSize(); Invalidate(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// Setting this doesn't repaint, and OnPaint draws one plain solid border for every style
        /// but Default and NoBorder, unlike DevExpress, which draws each border style in its own
        /// way.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        private bool m_html;
        public bool AllowHtmlString { get { return m_html; } set { m_html = value; FitSize(); Invalidate(); } }
        public LabelAutoSizeMode AutoSizeMode { get { return m_autoSizeMode; } set { m_autoSizeMode = value; FitSize(); } }

        private Font TextFont { get { return Appearance.Options.UseFont ? Appearance.Font : Font; } }

        // With AllowHtmlString the text's tags are dropped and its entities decoded (formatting tags are not drawn).
        private string ShownText
        {
            get
            {
                string t = Text ?? "";
                return AllowHtmlString ? System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(t, "<[^>]*>", "")) : t;
            }
        }

        // Default and Horizontal grow the label to its text; Vertical keeps the width and wraps.
        private void FitSize()
        {
            if (m_autoSizeMode == LabelAutoSizeMode.None || Dock != DockStyle.None || IsDisposed) return;
            Size img = Appearance.Image != null ? Appearance.Image.Size : Size.Empty;
            if (m_autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                Size t = TextRenderer.MeasureText(ShownText, TextFont, new Size(Math.Max(1, Width - img.Width), int.MaxValue), TextFormatFlags.WordBreak);
                Height = Math.Max(t.Height, img.Height);
            }
            else
            {
                Size t = TextRenderer.MeasureText(ShownText, TextFont);
                Size = new Size(t.Width + img.Width, Math.Max(t.Height, img.Height));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
                using (Brush b = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(b, r);
            Image img = Appearance.Image;
            if (img != null)
            {
                bool right = ImageAlignToText >= ImageAlignToText.RightTop && ImageAlignToText <= ImageAlignToText.RightBottom;
                int y = ImageAlignToText == ImageAlignToText.LeftTop || ImageAlignToText == ImageAlignToText.RightTop ? 0 : (r.Height - img.Height) / 2;
                if (ImageAlignToText == ImageAlignToText.None)
                    e.Graphics.DrawImage(img, (r.Width - img.Width) / 2, (r.Height - img.Height) / 2, img.Width, img.Height);
                else
                {
                    e.Graphics.DrawImage(img, right ? r.Right - img.Width : 0, y, img.Width, img.Height);
                    r = right ? new Rectangle(r.X, r.Y, r.Width - img.Width, r.Height) : new Rectangle(r.X + img.Width, r.Y, r.Width - img.Width, r.Height);
                }
            }
            Color fore = !Enabled ? SystemColors.GrayText : Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : ForeColor;
            using (StringFormat sf = Appearance.TextOptions.ToStringFormat())
            using (Brush b = new SolidBrush(fore))
            {
                if (m_autoSizeMode == LabelAutoSizeMode.Vertical) sf.FormatFlags &= ~StringFormatFlags.NoWrap;
                if (Appearance.TextOptions.VAlignment == VertAlignment.Default) sf.LineAlignment = StringAlignment.Near;
                e.Graphics.DrawString(ShownText, TextFont, b, r, sf);
            }
            if (BorderStyle != BorderStyles.Default && BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            Appearance.Changed += delegate { Invalidate(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class BaseButton : BaseStyleControl, IButtonControl
    {
        private bool m_default, m_pressed, m_hot;

        public BaseButton()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            Size = new Size(75, 23);
        }

        public DialogResult DialogResult { get; set; }
        public Image Image { get { return Appearance.Image; } set { Appearance.Image = value; } }
        public ImageLocation ImageLocation { get; set; }
        /// <summary>
        /// Only stored: this stub's painting never reads it, unlike DevExpress, where the border
        /// style changes how the button's border is drawn.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public void NotifyDefault(bool value) { m_default = value; Invalidate(); }

        public void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            Form f = FindForm();
            if (f != null && DialogResult != DialogResult.None) f.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) { m_pressed = true; Focus(); Invalidate(); } }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); m_pressed = false; Invalidate(); }
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); m_hot = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); m_hot = false; Invalidate(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Enter || base.IsInputKey(keyData); }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (!e.Handled && e.KeyCode == Keys.Space) PerformClick();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter) PerformClick();
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            if (CanSelect && IsMnemonic(charCode, Text)) { PerformClick(); return true; }
            return base.ProcessMnemonic(charCode);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PushButtonState state = !Enabled ? PushButtonState.Disabled : m_pressed ? PushButtonState.Pressed : m_hot ? PushButtonState.Hot : m_default ? PushButtonState.Default : PushButtonState.Normal;
            Rectangle r = ClientRectangle;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
            {
                using (Brush b = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(b, r);
                ControlPaint.DrawBorder(e.Graphics, r, m_pressed ? SystemColors.ControlDarkDark : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
            else ButtonRenderer.DrawButton(e.Graphics, r, state);
            Rectangle tr = Rectangle.Inflate(r, -3, -3);
            Image img = Appearance.Image;
            if (img != null)
            {
                Rectangle ir;
                if (string.IsNullOrEmpty(Text) || ImageLocation == ImageLocation.MiddleCenter)
                    ir = new Rectangle(tr.X + (tr.Width - img.Width) / 2, tr.Y + (tr.Height - img.Height) / 2, img.Width, img.Height);
                else if (ImageLocation == ImageLocation.TopCenter)
                {
                    ir = new Rectangle(tr.X + (tr.Width - img.Width) / 2, tr.Y, img.Width, img.Height);
                    tr = new Rectangle(tr.X, tr.Y + img.Height, tr.Width, tr.Height - img.Height);
                }
                else
                {
                    ir = new Rectangle(tr.X, tr.Y + (tr.Height - img.Height) / 2, img.Width, img.Height);
                    tr = new Rectangle(tr.X + img.Width + 2, tr.Y, tr.Width - img.Width - 2, tr.Height);
                }
                if (Enabled) e.Graphics.DrawImage(img, ir);
                else ControlPaint.DrawImageDisabled(e.Graphics, img, ir.X, ir.Y, Color.Transparent);
            }
            Font font = Appearance.Options.UseFont ? Appearance.Font : Font;
            Color fore = !Enabled ? SystemColors.GrayText : Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : ForeColor;
            using (StringFormat sf = Appearance.TextOptions.ToStringFormat())
            using (Brush b = new SolidBrush(fore))
            {
                if (Appearance.TextOptions.HAlignment == HorzAlignment.Default) sf.Alignment = StringAlignment.Center;
                sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                e.Graphics.DrawString(Text, font, b, tr, sf);
            }
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(r, -3, -3));
        }
    }

    public class SimpleButton : BaseButton { }

    public class DropDownButton : SimpleButton
    {
        /// <summary>
        /// Both are only stored: this stub draws no drop-down arrow and opens no menu, unlike
        /// DevExpress, whose drop-down button draws an arrow part.
        /// </summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
    }

    public class PanelControl : BaseControl, ISupportInitialize
    {
        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.ContainerControl, true);
            TabStop = false;
            Appearance.Changed += delegate { if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; Invalidate(); };
            BorderStyle = BorderStyles.Default;
            Size = new Size(200, 100);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Setting this neither repaints nor lays the children out again in this stub, though
        /// DisplayRectangle and OnPaint read it; DevExpress updates the panel when its border style
        /// changes.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected bool HasBorder { get { return BorderStyle != BorderStyles.NoBorder; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (HasBorder) r.Inflate(-2, -2);
                return new Rectangle(r.X + Padding.Left, r.Y + Padding.Top, Math.Max(0, r.Width - Padding.Horizontal), Math.Max(0, r.Height - Padding.Vertical));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (HasBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class GroupControl : PanelControl
    {
        private bool m_showCaption = true;

        public GroupControl()
        {
            AppearanceCaption.Changed += delegate { PerformLayout(); Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get { return m_showCaption; } set { m_showCaption = value; PerformLayout(); Invalidate(); } }

        private Font CaptionFont { get { return AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font; } }
        private int CaptionHeight { get { return m_showCaption ? CaptionFont.Height + 6 : 0; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!m_showCaption) return;
            Rectangle cap = new Rectangle(0, 0, Width, CaptionHeight);
            Color back = AppearanceCaption.Options.UseBackColor && !AppearanceCaption.BackColor.IsEmpty ? AppearanceCaption.BackColor : SystemColors.ControlLight;
            Color fore = AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : SystemColors.ControlText;
            using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, cap);
            ControlPaint.DrawBorder(e.Graphics, cap, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, Rectangle.Inflate(cap, -4, 0), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { BorderStyle = BorderStyles.NoBorder; Dock = DockStyle.Fill; }
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class SplitContainerControl : BaseControl, ISupportInitialize
    {
        private readonly SplitContainer m_split = new SplitContainer();

        public SplitContainerControl()
        {
            SetStyle(ControlStyles.ContainerControl, true);
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel();
            m_split.Dock = DockStyle.Fill;
            m_split.Orientation = Orientation.Vertical;
            // Panel1 and Panel2 sit inside the WinForms SplitterPanels, so their Parent is not
            // this control, unlike DevExpress, where both panels are direct children of the
            // SplitContainerControl.
            m_split.Panel1.Controls.Add(Panel1);
            m_split.Panel2.Controls.Add(Panel2);
            m_split.SizeChanged += delegate { ApplyPosition(); };
            Controls.Add(m_split);
        }

        public SplitGroupPanel Panel1 { get; private set; }
        public SplitGroupPanel Panel2 { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        // A position the split can't take yet (set before the control has its size) is taken once it is big enough.
        private int m_nPendingPosition = -1;

        public int SplitterPosition
        {
            get { return m_split.SplitterDistance; }
            set { m_nPendingPosition = value; ApplyPosition(); }
        }

        private void ApplyPosition()
        {
            int nSize = m_split.Orientation == Orientation.Vertical ? m_split.Width : m_split.Height;
            if (m_nPendingPosition < 0 || nSize <= m_nPendingPosition + m_split.SplitterWidth + m_split.Panel2MinSize) return;
            try { m_split.SplitterDistance = m_nPendingPosition; } catch (ArgumentException) { }
            m_nPendingPosition = -1;
        }

        // Horizontal: the panels stand side by side.
        public bool Horizontal
        {
            get { return m_split.Orientation == Orientation.Vertical; }
            set { m_split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)(int)m_split.FixedPanel; }
            set { m_split.FixedPanel = (FixedPanel)(int)value; }
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

// Stand-in for DevExpress: appearance settings (DevExpress.Utils), kept as plain values and applied by the controls that own them.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        // The WinForms alignment this text option stands for (Near/Default is left/top).
        public ContentAlignment ToContentAlignment()
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        public HorizontalAlignment ToHorizontalAlignment()
        {
            return HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                : HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        public StringFormat ToStringFormat()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center
                : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near
                : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            return sf;
        }
    }

    public class AppearanceObject
    {
        private Font m_font;
        private Color m_foreColor = Color.Empty, m_backColor = Color.Empty;
        private Image m_image;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        // Setting a value marks it as used, as the designer's Options.UseXxx lines also do.
        public Font Font { get { return m_font ?? Control.DefaultFont; } set { m_font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return m_foreColor; } set { m_foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return m_backColor; } set { m_backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get { return m_image; } set { m_image = value; Options.UseImage = value != null; OnChanged(); } }
        public ContentAlignment ImageAlign { get; set; }

        public event EventHandler Changed;

        protected void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public virtual void Assign(AppearanceObject source)
        {
            m_font = source.m_font; m_foreColor = source.m_foreColor; m_backColor = source.m_backColor; m_image = source.m_image;
            BackColor2 = source.BackColor2; GradientMode = source.GradientMode;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseTextOptions = source.Options.UseTextOptions;
            Options.UseImage = source.Options.UseImage;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            OnChanged();
        }

        // Puts the used values on a WinForms control.
        public void ApplyTo(Control c)
        {
            if (Options.UseFont && m_font != null) c.Font = m_font;
            if (Options.UseForeColor && !m_foreColor.IsEmpty) c.ForeColor = m_foreColor;
            if (Options.UseBackColor && !m_backColor.IsEmpty) c.BackColor = m_backColor;
        }
    }

    public class AppearanceObjectEx : AppearanceObject { }
    public class SerializableAppearanceObject : AppearanceObject { }
}

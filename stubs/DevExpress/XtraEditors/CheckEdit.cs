// Stand-in for DevExpress: check box and picture editors (DevExpress.XtraEditors CheckEdit, PictureEdit) on WinForms CheckBox/PictureBox.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox m_check;

        public CheckEdit()
        {
            m_check = new CheckBox();
            m_check.CheckedChanged += delegate
            {
                if (m_showing) return;
                if (!m_check.Checked && RadioGroupIndex >= 0 && Checked) { ShowValue(); return; }
                SetEditValue(m_check.Checked ? Properties.ValueChecked : Properties.ValueUnchecked, false);
            };
            SetInner(m_check);
            EditValue = false;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }

        private int RadioGroupIndex { get { return Properties.RadioGroupIndex; } }

        public bool Checked
        {
            get { return Equals(EditValue, Properties.ValueChecked) || (EditValue is bool && (bool)EditValue && Equals(Properties.ValueChecked, true)); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public override string Text { get { return Properties.Caption ?? ""; } set { Properties.Caption = value; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            // A checked radio item clears the others of its group in the same container.
            if (Checked && RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    CheckEdit other = c as CheckEdit;
                    if (other != null && other != this && other.RadioGroupIndex == RadioGroupIndex && other.Checked) other.Checked = false;
                }
        }

        protected override void ShowValue()
        {
            m_showing = true;
            m_check.Checked = Checked;
            m_showing = false;
        }

        protected internal override void RefreshProperties()
        {
            base.RefreshProperties();
            m_check.BackColor = Properties.Appearance.Options.UseBackColor ? Properties.Appearance.BackColor : Color.Transparent;
            m_check.Text = Properties.Caption;
            m_check.AutoCheck = !Properties.ReadOnly;
            if (Properties.Appearance.Options.UseTextOptions) m_check.TextAlign = Properties.Appearance.TextOptions.ToContentAlignment();
        }
    }

    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox m_picture;

        public PictureEdit()
        {
            m_picture = new PictureBox();
            SetInner(m_picture);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        // The value is an Image or the bytes of one.
        public Image Image
        {
            get
            {
                if (EditValue is Image) return (Image)EditValue;
                byte[] b = EditValue as byte[];
                if (b == null || b.Length == 0) return null;
                try { return Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { return null; }
            }
            set { EditValue = value; }
        }

        public override string Text { get { return ""; } set { } }

        protected override void ShowValue() { m_picture.Image = Image; }

        protected internal override void RefreshProperties()
        {
            base.RefreshProperties();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: m_picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze is drawn as Zoom, so a small image is enlarged too, unlike DevExpress,
                // where Squeeze only shrinks an image that doesn't fit.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: m_picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                // StretchHorizontal, StretchVertical and Clip all land here and show the image
                // unscaled, at top left or centered; DevExpress stretches the first two along one
                // axis.
                default: m_picture.SizeMode = Properties.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
        }
    }
}

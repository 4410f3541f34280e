/*
 * Shows a welcome form with one clickable label near its lower-right corner. On load it sets a
 * light blue background and stretches the configured main image over the form when one exists.
 * Clicking the label calls 帮助教程 on the shared dlg_trans_main instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using eldaVex.Properties;

namespace eldaVex
{
    public class dlgWelcome : XtraForm
    {
        #region Constructors
        public dlgWelcome()
        {
            InitializeComponent();
        }
        #endregion

        #region Initialize

        private void InitializeComponent()
        {
            SuperToolTip toolTip = new SuperToolTip();
            ToolTipItem ttiHosting = new ToolTipItem();
            this.wiht_lbl = new LabelControl();
            this.SuspendLayout();
            //
            // wiht_lbl
            //
            this.wiht_lbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.wiht_lbl.Appearance.Font = new Font(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(528), 15F, FontStyle.Bold);
            this.wiht_lbl.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.wiht_lbl.Appearance.Image = eldaVex.Properties.Resources.wiht_lbl;
            this.wiht_lbl.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wiht_lbl.Appearance.Options.UseFont = true;
            this.wiht_lbl.Appearance.Options.UseForeColor = true;
            this.wiht_lbl.Appearance.Options.UseImage = true;
            this.wiht_lbl.AutoSizeMode = LabelAutoSizeMode.None;
            this.wiht_lbl.Cursor = Cursors.Hand;
            this.wiht_lbl.Location = new System.Drawing.Point(416, 487);
            this.wiht_lbl.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5138);
            this.wiht_lbl.Size = new System.Drawing.Size(165, 35);
            ttiHosting.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(174012);
            toolTip.Items.Add(ttiHosting);
            this.wiht_lbl.SuperTip = toolTip;
            this.wiht_lbl.TabIndex = 0;
            this.wiht_lbl.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(174082);
            this.wiht_lbl.Click += new EventHandler(wiht_lbl_Click);
            //
            // dlgWelcome
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 534);
            this.Controls.Add(this.wiht_lbl);
            this.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(174106);
            this.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(174130);
            this.Load += new EventHandler(dlgWelcome_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Event Handling

        private void dlgWelcome_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(196, 215, 242);
            Image img = SysCfg.GetAppImage_Main();
            // With no configured image, the plain background color set above stays visible.
            if (img != null)
            {
                this.BackgroundImageLayout = ImageLayout.Stretch;
                this.BackgroundImage = img;
            }
        }

        private void wiht_lbl_Click(object sender, EventArgs e)
        {
            dlg_trans_main.Instance.帮助教程();
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private LabelControl wiht_lbl;
        #endregion
    }
}

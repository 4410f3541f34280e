namespace eldaVex.Basic
{
    partial class dlgCustomField
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpField;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.TextEdit txtField1;
        private DevExpress.XtraEditors.CheckEdit chkField1;
        private DevExpress.XtraEditors.LabelControl lblTip;
        private DevExpress.XtraEditors.TextEdit txtField4;
        private DevExpress.XtraEditors.TextEdit txtField3;
        private DevExpress.XtraEditors.TextEdit txtField2;
        private DevExpress.XtraEditors.CheckEdit chkField4;
        private DevExpress.XtraEditors.CheckEdit chkField3;
        private DevExpress.XtraEditors.CheckEdit chkField2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTipHelp = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemHelp = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCancel = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCancel = new DevExpress.Utils.ToolTipItem();
            this.grpField = new DevExpress.XtraEditors.GroupControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.chkField1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtField1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTip = new DevExpress.XtraEditors.LabelControl();
            this.chkField2 = new DevExpress.XtraEditors.CheckEdit();
            this.txtField2 = new DevExpress.XtraEditors.TextEdit();
            this.chkField3 = new DevExpress.XtraEditors.CheckEdit();
            this.txtField3 = new DevExpress.XtraEditors.TextEdit();
            this.chkField4 = new DevExpress.XtraEditors.CheckEdit();
            this.txtField4 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpField)).BeginInit();
            this.grpField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkField2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkField3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkField4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpField
            // 
            this.grpField.Controls.Add(this.lblTip);
            this.grpField.Controls.Add(this.txtField4);
            this.grpField.Controls.Add(this.txtField3);
            this.grpField.Controls.Add(this.txtField2);
            this.grpField.Controls.Add(this.txtField1);
            this.grpField.Controls.Add(this.chkField4);
            this.grpField.Controls.Add(this.chkField3);
            this.grpField.Controls.Add(this.chkField2);
            this.grpField.Controls.Add(this.chkField1);
            this.grpField.Controls.Add(this.lblHelp);
            this.grpField.Location = new System.Drawing.Point(12, 12);
            this.grpField.Name = "grpField";
            this.grpField.Size = new System.Drawing.Size(300, 167);
            this.grpField.TabIndex = 0;
            this.grpField.Text = "";
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = global::eldaVex.Properties.Resources.help;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(250, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItemHelp.Text = "";
            superToolTipHelp.Items.Add(toolTipItemHelp);
            this.lblHelp.SuperTip = superToolTipHelp;
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItemCancel.Text = "";
            superToolTipCancel.Items.Add(toolTipItemCancel);
            this.btnCancel.SuperTip = superToolTipCancel;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(131, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkField1
            // 
            this.chkField1.EditValue = true;
            this.chkField1.Location = new System.Drawing.Point(25, 59);
            this.chkField1.Name = "chkField1";
            this.chkField1.Properties.Caption = "";
            this.chkField1.Size = new System.Drawing.Size(100, 19);
            this.chkField1.TabIndex = 1;
            this.chkField1.CheckedChanged += new System.EventHandler(this.chkField1_CheckedChanged);
            // 
            // txtField1
            // 
            this.txtField1.Location = new System.Drawing.Point(131, 59);
            this.txtField1.Name = "txtField1";
            this.txtField1.Size = new System.Drawing.Size(136, 21);
            this.txtField1.TabIndex = 2;
            // 
            // lblTip
            // 
            this.lblTip.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Appearance.Options.UseForeColor = true;
            this.lblTip.Location = new System.Drawing.Point(27, 32);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(261, 14);
            this.lblTip.TabIndex = 3;
            this.lblTip.Text = "";
            // 
            // chkField2
            // 
            this.chkField2.EditValue = true;
            this.chkField2.Location = new System.Drawing.Point(25, 84);
            this.chkField2.Name = "chkField2";
            this.chkField2.Properties.Caption = "";
            this.chkField2.Size = new System.Drawing.Size(100, 19);
            this.chkField2.TabIndex = 1;
            this.chkField2.CheckedChanged += new System.EventHandler(this.chkField2_CheckedChanged);
            // 
            // txtField2
            // 
            this.txtField2.Location = new System.Drawing.Point(131, 84);
            this.txtField2.Name = "txtField2";
            this.txtField2.Size = new System.Drawing.Size(136, 21);
            this.txtField2.TabIndex = 2;
            // 
            // chkField3
            // 
            this.chkField3.EditValue = true;
            this.chkField3.Location = new System.Drawing.Point(25, 109);
            this.chkField3.Name = "chkField3";
            this.chkField3.Properties.Caption = "";
            this.chkField3.Size = new System.Drawing.Size(100, 19);
            this.chkField3.TabIndex = 1;
            this.chkField3.CheckedChanged += new System.EventHandler(this.chkField3_CheckedChanged);
            // 
            // txtField3
            // 
            this.txtField3.Location = new System.Drawing.Point(131, 109);
            this.txtField3.Name = "txtField3";
            this.txtField3.Size = new System.Drawing.Size(136, 21);
            this.txtField3.TabIndex = 2;
            // 
            // chkField4
            // 
            this.chkField4.EditValue = true;
            this.chkField4.Location = new System.Drawing.Point(25, 135);
            this.chkField4.Name = "chkField4";
            this.chkField4.Properties.Caption = "";
            this.chkField4.Size = new System.Drawing.Size(100, 19);
            this.chkField4.TabIndex = 1;
            this.chkField4.CheckedChanged += new System.EventHandler(this.chkField4_CheckedChanged);
            // 
            // txtField4
            // 
            this.txtField4.Location = new System.Drawing.Point(131, 135);
            this.txtField4.Name = "txtField4";
            this.txtField4.Size = new System.Drawing.Size(136, 21);
            this.txtField4.TabIndex = 2;
            // 
            // dlgCustomField
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(326, 222);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpField);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCustomField";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgCustomField_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpField)).EndInit();
            this.grpField.ResumeLayout(false);
            this.grpField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkField1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkField2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkField3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkField4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtField4.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

namespace eldaVex.SysManage
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.Utils;

	partial class dlg_trans_login
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlg_trans_login));
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.lblHint = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.m_teUserPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.m_lblUser = new DevExpress.XtraEditors.LabelControl();
            this.cboUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblResetPassword = new DevExpress.XtraEditors.LabelControl();
            this.cboLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.m_peLogin = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teUserPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_peLogin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelControl1.Location = new System.Drawing.Point(20, 138);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(372, 2);
            this.panelControl1.TabIndex = 7;
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = global::eldaVex.Properties.Resources.RPsApnQsaE();
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(375, 52);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(22, 22);
            toolTipItem1.Text = "每次显示用户列表";
            superToolTip1.Items.Add(toolTipItem1);
            this.lblHelp.SuperTip = superToolTip1;
            this.lblHelp.TabIndex = 3;
            // 
            // lblHint
            // 
            this.lblHint.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblHint.Appearance.Options.UseForeColor = true;
            this.lblHint.Location = new System.Drawing.Point(163, 113);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(204, 14);
            this.lblHint.TabIndex = 6;
            this.lblHint.Text = "保存此数据 后续重置密码备用";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(195, 146);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 23);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnOk.SuperTip = superToolTip2;
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "登录";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // m_teUserPassword
            // 
            this.m_teUserPassword.Location = new System.Drawing.Point(187, 82);
            this.m_teUserPassword.Name = "m_teUserPassword";
            this.m_teUserPassword.Properties.PasswordChar = '*';
            this.m_teUserPassword.Size = new System.Drawing.Size(180, 21);
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            superToolTip3.Items.Add(toolTipItem3);
            this.m_teUserPassword.SuperTip = superToolTip3;
            this.m_teUserPassword.TabIndex = 5;
            this.m_teUserPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(295, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnCancel.SuperTip = superToolTip4;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            // 
            // m_lblPassword
            // 
            this.m_lblPassword.Appearance.Options.UseTextOptions = true;
            this.m_lblPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_lblPassword.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_lblPassword.Location = new System.Drawing.Point(113, 85);
            this.m_lblPassword.Name = "m_lblPassword";
            this.m_lblPassword.Size = new System.Drawing.Size(70, 14);
            this.m_lblPassword.TabIndex = 4;
            this.m_lblPassword.Text = "密码:";
            // 
            // m_lblUser
            // 
            this.m_lblUser.Appearance.Options.UseTextOptions = true;
            this.m_lblUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_lblUser.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_lblUser.Location = new System.Drawing.Point(113, 56);
            this.m_lblUser.Name = "m_lblUser";
            this.m_lblUser.Size = new System.Drawing.Size(70, 14);
            this.m_lblUser.TabIndex = 1;
            this.m_lblUser.Text = "登录名:";
            // 
            // cboUser
            // 
            this.cboUser.EnterMoveNextControl = true;
            this.cboUser.Location = new System.Drawing.Point(187, 53);
            this.cboUser.Name = "cboUser";
            this.cboUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUser.Properties.DropDownRows = 20;
            this.cboUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboUser.Size = new System.Drawing.Size(180, 21);
            superToolTip5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.cboUser.SuperTip = superToolTip5;
            this.cboUser.TabIndex = 2;
            this.cboUser.SelectedIndexChanged += new System.EventHandler(this.cboUser_SelectedIndexChanged);
            // 
            // lblResetPassword
            // 
            this.lblResetPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblResetPassword.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblResetPassword.Appearance.Image")));
            this.lblResetPassword.Appearance.Options.UseImage = true;
            this.lblResetPassword.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResetPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResetPassword.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblResetPassword.Location = new System.Drawing.Point(375, 81);
            this.lblResetPassword.Name = "lblResetPassword";
            this.lblResetPassword.Size = new System.Drawing.Size(22, 22);
            toolTipItem6.Text = "每次显示用户列表";
            superToolTip6.Items.Add(toolTipItem6);
            this.lblResetPassword.SuperTip = superToolTip6;
            this.lblResetPassword.TabIndex = 3;
            this.lblResetPassword.Click += new System.EventHandler(this.lblResetPassword_Click);
            // 
            // cboLocation
            // 
            this.cboLocation.EnterMoveNextControl = true;
            this.cboLocation.Location = new System.Drawing.Point(187, 24);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLocation.Properties.DropDownRows = 20;
            this.cboLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboLocation.Size = new System.Drawing.Size(180, 21);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.cboLocation.SuperTip = superToolTip7;
            this.cboLocation.TabIndex = 0;
            // 
            // m_lblLocation
            // 
            this.m_lblLocation.Appearance.Options.UseTextOptions = true;
            this.m_lblLocation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_lblLocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_lblLocation.Location = new System.Drawing.Point(113, 27);
            this.m_lblLocation.Name = "m_lblLocation";
            this.m_lblLocation.Size = new System.Drawing.Size(70, 14);
            this.m_lblLocation.TabIndex = 1;
            this.m_lblLocation.Text = "仓库:";
            // 
            // m_peLogin
            // 
            this.m_peLogin.EditValue = resources.GetObject("m_peLogin.EditValue");
            this.m_peLogin.Location = new System.Drawing.Point(19, 16);
            this.m_peLogin.Name = "m_peLogin";
            this.m_peLogin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_peLogin.Properties.Appearance.Options.UseBackColor = true;
            this.m_peLogin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_peLogin.Size = new System.Drawing.Size(95, 95);
            this.m_peLogin.TabIndex = 0;
            // 
            // dlg_trans_login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(409, 178);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.m_peLogin);
            this.Controls.Add(this.lblResetPassword);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.m_teUserPassword);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.m_lblPassword);
            this.Controls.Add(this.m_lblLocation);
            this.Controls.Add(this.m_lblUser);
            this.Controls.Add(this.cboLocation);
            this.Controls.Add(this.cboUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlg_trans_login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "pda_主界面";
            this.Load += new System.EventHandler(this.dlg_login_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlg_login_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teUserPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_peLogin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private PanelControl panelControl1;
		private PictureEdit m_peLogin;
		private LabelControl lblHelp;
		private LabelControl lblHint;
		private SimpleButton btnOk;
		private TextEdit m_teUserPassword;
		private SimpleButton btnCancel;
		private LabelControl m_lblPassword;
		private LabelControl m_lblUser;
		private ComboBoxEdit cboUser;
		private LabelControl lblResetPassword;
		private ComboBoxEdit cboLocation;
		private LabelControl m_lblLocation;
	}
}

/*
 * Shows a borderless modal prompt that offers to back up the database before exit, and reports the
 * user's choice as a DialogResult. The load handler fills in the backup folder and a suggested
 * file name. The continue button has no DialogResult of its own, so the dialog stays open until
 * its click handler checks the inputs and the backup succeeds. The other two buttons close it at
 * once with Cancel or Ignore.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using eldaVex.Data;
using ZalneNex.DlForm;
using ZalneNex.Dev;

namespace eldaVex.SysManage
{
    public class dlgBackupConfirm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl GrpBackup;
        private DevExpress.XtraEditors.PanelControl PnlForm;
        private DevExpress.XtraEditors.LabelControl LbMsg;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl LbTime;
        private DevExpress.XtraEditors.PanelControl PnlBottom;
        private DevExpress.XtraEditors.SimpleButton SbCancel;
        private DevExpress.XtraEditors.SimpleButton SbIgnore;
        private DevExpress.XtraEditors.SimpleButton SbOK;
        private DevExpress.XtraEditors.TextEdit txtPath;
        private DevExpress.XtraEditors.TextEdit txtFilename;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBackupConfirm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.GrpBackup = new DevExpress.XtraEditors.GroupControl();
            this.PnlForm = new DevExpress.XtraEditors.PanelControl();
            this.txtFilename = new DevExpress.XtraEditors.TextEdit();
            this.txtPath = new DevExpress.XtraEditors.TextEdit();
            this.LbTime = new DevExpress.XtraEditors.LabelControl();
            this.LbMsg = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.PnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.SbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SbIgnore = new DevExpress.XtraEditors.SimpleButton();
            this.SbOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBackup)).BeginInit();
            this.GrpBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlForm)).BeginInit();
            this.PnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).BeginInit();
            this.PnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpBackup
            // 
            this.GrpBackup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GrpBackup.Controls.Add(this.PnlForm);
            this.GrpBackup.Controls.Add(this.PnlBottom);
            this.GrpBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBackup.Location = new System.Drawing.Point(0, 0);
            this.GrpBackup.Name = "GrpBackup";
            this.GrpBackup.Size = new System.Drawing.Size(520, 182);
            this.GrpBackup.TabIndex = 0;
            this.GrpBackup.Text = "";
            this.GrpBackup.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.GrpBackup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            // 
            // PnlForm
            // 
            this.PnlForm.Controls.Add(this.txtFilename);
            this.PnlForm.Controls.Add(this.txtPath);
            this.PnlForm.Controls.Add(this.LbTime);
            this.PnlForm.Controls.Add(this.LbMsg);
            this.PnlForm.Controls.Add(this.pictureEdit1);
            this.PnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlForm.Location = new System.Drawing.Point(2, 23);
            this.PnlForm.Name = "PnlForm";
            this.PnlForm.Size = new System.Drawing.Size(516, 108);
            this.PnlForm.TabIndex = 0;
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(150, 73);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(353, 21);
            this.txtFilename.TabIndex = 2;
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(150, 45);
            this.txtPath.Name = "txtPath";
            this.txtPath.Properties.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(353, 21);
            this.txtPath.TabIndex = 1;
            // 
            // LbTime
            // 
            this.LbTime.Location = new System.Drawing.Point(73, 49);
            this.LbTime.Name = "LbTime";
            this.LbTime.Size = new System.Drawing.Size(72, 14);
            this.LbTime.TabIndex = 0;
            this.LbTime.Text = "D";
            // 
            // LbMsg
            // 
            this.LbMsg.Appearance.Options.UseTextOptions = true;
            this.LbMsg.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.LbMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbMsg.Location = new System.Drawing.Point(73, 3);
            this.LbMsg.Name = "LbMsg";
            this.LbMsg.Size = new System.Drawing.Size(430, 35);
            this.LbMsg.TabIndex = 1;
            this.LbMsg.Text = "dd";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.Properties.Image");
            this.pictureEdit1.Location = new System.Drawing.Point(13, 5);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.LookAndFeel.SkinName = "Seven Classic";
            this.pictureEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pictureEdit1.Size = new System.Drawing.Size(43, 42);
            this.pictureEdit1.TabIndex = 0;
            // 
            // PnlBottom
            // 
            this.PnlBottom.Controls.Add(this.SbCancel);
            this.PnlBottom.Controls.Add(this.SbIgnore);
            this.PnlBottom.Controls.Add(this.SbOK);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(2, 131);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(516, 49);
            this.PnlBottom.TabIndex = 1;
            // 
            // SbCancel
            // 
            this.SbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SbCancel.Location = new System.Drawing.Point(416, 10);
            this.SbCancel.Name = "SbCancel";
            this.SbCancel.Size = new System.Drawing.Size(87, 27);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.SbCancel.SuperTip = superToolTip1;
            this.SbCancel.TabIndex = 2;
            this.SbCancel.Text = "更改位置";
            // 
            // SbIgnore
            // 
            this.SbIgnore.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.SbIgnore.Location = new System.Drawing.Point(308, 10);
            this.SbIgnore.Name = "SbIgnore";
            this.SbIgnore.Size = new System.Drawing.Size(87, 27);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.SbIgnore.SuperTip = superToolTip2;
            this.SbIgnore.TabIndex = 1;
            this.SbIgnore.Text = "取消";
            // 
            // SbOK
            // 
            this.SbOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.SbOK.Location = new System.Drawing.Point(199, 10);
            this.SbOK.Name = "SbOK";
            this.SbOK.Size = new System.Drawing.Size(87, 27);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.SbOK.SuperTip = superToolTip3;
            this.SbOK.TabIndex = 0;
            this.SbOK.Text = "继续";
            this.SbOK.Click += new System.EventHandler(this.SbOK_Click);
            // 
            // dlgBackupConfirm
            // 
            this.AcceptButton = this.SbOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.SbCancel;
            this.ClientSize = new System.Drawing.Size(520, 182);
            this.Controls.Add(this.GrpBackup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dlgBackupConfirm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgBackupConfirm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GrpBackup)).EndInit();
            this.GrpBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlForm)).EndInit();
            this.PnlForm.ResumeLayout(false);
            this.PnlForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).EndInit();
            this.PnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 显示备份确认消息
        /// </summary>
        public static DialogResult DoBackup()
        {
            // Returns OK only after a successful backup; Escape or the cancel button gives Cancel,
            // and the ignore button gives Ignore.
            dlgBackupConfirm frm = new dlgBackupConfirm();
            return frm.ShowDialog();
        }

        public dlgBackupConfirm()
        {
            InitializeComponent();
        }

        private void dlgBackupConfirm_Load(object sender, EventArgs e)
        {
            FormDrag.AddForm( this, new Point(0, 0) );
            // The path box is read-only, so this value is for display only.
            txtPath.Text = dlgBackup.GetBackupPath();
            txtFilename.Text = dlgBackup.GetBackupFileName(BackupType.Exit);
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // Raises the form's own MouseDown event, because the group box fills the whole client
            // area and would otherwise take every mouse event.
            this.OnMouseDown(e);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }

        private void SbOK_Click(object sender, EventArgs e)
        {
            // With no open database the click does nothing and the dialog stays open.
            if (!DataMgrSql.Instance.IsOpened)
            {
                return;
            }
            if( DevFunc.TextEditMsgEmpty( txtPath, "请指定备份路径!"))
            {
                return;
            }
            if (DevFunc.TextEditMsgEmpty(txtFilename, "请指定备份文件名!"))
            {
                return;
            }

            // Uses the configured path rather than the text box, with trailing backslashes trimmed
            // so exactly one separator remains: "D:\Bak\\" and " a.bak " give "D:\Bak\a.bak".
            string strFile = SysCfg.m_strBackupPath.TrimEnd(new char[1] { '\\' }) + @"\" + txtFilename.Text.Trim();

            if (DataMgrSql.Instance.BackupDb(strFile))
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            // On failure the dialog stays open so the user can retry or choose another button.
            ThisPublic.MsgFailed();
        }
    }
}

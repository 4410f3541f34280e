using DevExpress.Utils;
using System;

namespace eldaVex.SysManage.Import
{
    partial class frmImportSelect_Member
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private System.Windows.Forms.ProgressBar pbb;
        private DevExpress.XtraEditors.SimpleButton btnok;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.GroupControl gb1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl gb2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit1;
        private DevExpress.XtraEditors.LabelControl linkLabel1;
        protected ImportFromExcelEx excel;
        private int excelProgressMaximum = 0;

        /// <summary>
        /// 设计器支持所需的方法 - 不要与代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportSelect_Member));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            pbb = new System.Windows.Forms.ProgressBar();
            btnok = new DevExpress.XtraEditors.SimpleButton();
            btnExit = new DevExpress.XtraEditors.SimpleButton();
            gb1 = new DevExpress.XtraEditors.GroupControl();
            linkLabel1 = new DevExpress.XtraEditors.LabelControl();
            hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            gb2 = new DevExpress.XtraEditors.GroupControl();
            txtFileName = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnOpen = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)gb1).BeginInit();
            gb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gb2).BeginInit();
            gb2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtFileName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // pbb
            // 
            pbb.Location = new System.Drawing.Point(93, 45);
            pbb.Name = "pbb";
            pbb.Size = new System.Drawing.Size(417, 17);
            pbb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            pbb.TabIndex = 3;
            // 
            // btnok
            // 
            btnok.Location = new System.Drawing.Point(345, 307);
            btnok.Name = "btnok";
            btnok.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            btnok.SuperTip = superToolTip1;
            btnok.TabIndex = 3;
            btnok.Text = "导入";
            btnok.Click += new System.EventHandler(btnok_Click);
            // 
            // btnExit
            // 
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Location = new System.Drawing.Point(447, 307);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            btnExit.SuperTip = superToolTip2;
            btnExit.TabIndex = 4;
            btnExit.Text = "关闭";
            // 
            // gb1
            // 
            gb1.Controls.Add(linkLabel1);
            gb1.Controls.Add(hyperLinkEdit1);
            gb1.Controls.Add(labelControl9);
            gb1.Controls.Add(labelControl8);
            gb1.Controls.Add(labelControl7);
            gb1.Controls.Add(labelControl10);
            gb1.Controls.Add(labelControl2);
            gb1.Location = new System.Drawing.Point(12, 12);
            gb1.Name = "gb1";
            gb1.Size = new System.Drawing.Size(519, 154);
            gb1.TabIndex = 0;
            gb1.Text = "操作步骤";
            // 
            // linkLabel1
            // 
            linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            linkLabel1.Appearance.Image = (System.Drawing.Image)resources.GetObject("linkLabel1.Appearance.Image");
            linkLabel1.Appearance.Options.UseImage = true;
            linkLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            linkLabel1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            linkLabel1.Location = new System.Drawing.Point(470, 0);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(49, 22);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            linkLabel1.SuperTip = superToolTip3;
            linkLabel1.TabIndex = 26;
            linkLabel1.Text = "操作帮助";
            // 
            // hyperLinkEdit1
            // 
            hyperLinkEdit1.EditValue = "模板";
            hyperLinkEdit1.Location = new System.Drawing.Point(360, 26);
            hyperLinkEdit1.Name = "hyperLinkEdit1";
            hyperLinkEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            hyperLinkEdit1.Properties.Appearance.Options.UseBackColor = true;
            hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            hyperLinkEdit1.Properties.Caption = "模板";
            hyperLinkEdit1.Size = new System.Drawing.Size(150, 19);
            toolTipItem4.Text = "会员Excel模板";
            superToolTip4.Items.Add(toolTipItem4);
            hyperLinkEdit1.SuperTip = superToolTip4;
            hyperLinkEdit1.TabIndex = 5;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labelControl9.Appearance.Options.UseForeColor = true;
            labelControl9.Location = new System.Drawing.Point(10, 98);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(136, 14);
            labelControl9.TabIndex = 4;
            labelControl9.Text = "总共0行   成功导入0行";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            labelControl8.Appearance.Options.UseForeColor = true;
            labelControl8.Location = new System.Drawing.Point(10, 51);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(52, 14);
            labelControl8.TabIndex = 4;
            labelControl8.Text = "   进度  ";
            // 
            // labelControl7
            // 
            labelControl7.AllowHtmlString = true;
            labelControl7.Appearance.Font = new System.Drawing.Font("", 9f, System.Drawing.FontStyle.Bold);
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Location = new System.Drawing.Point(35, 118);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(475, 30);
            labelControl7.TabIndex = 1;
            labelControl7.Text = "  ";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Font = new System.Drawing.Font("", 9f, System.Drawing.FontStyle.Bold);
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Location = new System.Drawing.Point(35, 71);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(351, 14);
            labelControl10.TabIndex = 1;
            labelControl10.Text = "将会员信息Excel模板里内容复制粘贴到Sheet1";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(10, 26);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(328, 14);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "1.下载 ";
            // 
            // gb2
            // 
            gb2.Controls.Add(txtFileName);
            gb2.Controls.Add(labelControl1);
            gb2.Controls.Add(btnOpen);
            gb2.Location = new System.Drawing.Point(12, 172);
            gb2.Name = "gb2";
            gb2.Size = new System.Drawing.Size(519, 54);
            gb2.TabIndex = 1;
            gb2.Text = "导入文件";
            // 
            // txtFileName
            // 
            txtFileName.Location = new System.Drawing.Point(78, 27);
            txtFileName.Name = "txtFileName";
            txtFileName.Properties.ReadOnly = true;
            txtFileName.Size = new System.Drawing.Size(336, 21);
            txtFileName.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl1.Location = new System.Drawing.Point(16, 30);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(56, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "文件：";
            // 
            // btnOpen
            // 
            btnOpen.Location = new System.Drawing.Point(435, 26);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            btnOpen.SuperTip = superToolTip5;
            btnOpen.TabIndex = 2;
            btnOpen.Text = "..";
            btnOpen.Click += new System.EventHandler(btnOpen_Click);
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(pbb);
            groupControl1.Controls.Add(labelControl12);
            groupControl1.Controls.Add(labelControl13);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Location = new System.Drawing.Point(12, 233);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(519, 68);
            groupControl1.TabIndex = 2;
            groupControl1.Text = "当前导入";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl12.Location = new System.Drawing.Point(16, 48);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(52, 14);
            labelControl12.TabIndex = 2;
            labelControl12.Text = "  原因  ";
            // 
            // labelControl13
            // 
            labelControl13.Appearance.ForeColor = System.Drawing.Color.Blue;
            labelControl13.Appearance.Options.UseForeColor = true;
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.Location = new System.Drawing.Point(85, 29);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(411, 14);
            labelControl13.TabIndex = 1;
            labelControl13.Text = "注意：一定不能修改模板内Excel单元格样式与格式，否则无法导入！";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl6.Location = new System.Drawing.Point(16, 29);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(52, 14);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "   导入  ";
            // 
            // frmImportSelect_Member
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(544, 338);
            Controls.Add(groupControl1);
            Controls.Add(gb2);
            Controls.Add(gb1);
            Controls.Add(btnExit);
            Controls.Add(btnok);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmImportSelect_Member";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "";
            Load += new System.EventHandler(frmImportSelect_Member_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmImportSelect_Member_FormClosing);
            ((System.ComponentModel.ISupportInitialize)gb1).EndInit();
            gb1.ResumeLayout(false);
            gb1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)hyperLinkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gb2).EndInit();
            gb2.ResumeLayout(false);
            gb2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtFileName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        #region 窗体重载

        private void frmImportSelect_Member_Load(object sender, System.EventArgs e)
        {
            InitHelp();
            excel = CreateImport();
            excel.PostMessageHandler += new ImportFromExcelEx.PostMessage(excel_PostMessage);
            labelControl7.Text = "";
            System.Collections.Generic.List<string> columns = excel.ShowColumns(false);
            foreach (string column in columns)
            {
                labelControl7.Text = labelControl7.Text + string.Format("&nbsp;&nbsp;&nbsp;&nbsp;{0}    ", column);
            }
        }

        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ImportHelpType);
            ZalneNex.Utility.HelpManager.Instance.AddClick(linkLabel1, ImportHelpType);
        }

        private void excel_PostMessage(ImportFromExcelEx.MsgType type, object value, string msg)
        {
            switch (type)
            {
                case ImportFromExcelEx.MsgType.start:
                    excelProgressMaximum = (int)value;
                    pbb.Maximum = excelProgressMaximum;
                    btnok.Enabled = false;
                    btnExit.Enabled = false;
                    break;
                case ImportFromExcelEx.MsgType.stop:
                case ImportFromExcelEx.MsgType.complete:
                    btnok.Enabled = true;
                    btnExit.Enabled = true;
                    ZalneNex.PublicFunc.PlayOKSound();
                    break;
                case ImportFromExcelEx.MsgType.progress:
                    {
                        int progress = (int)value;
                        if (progress <= pbb.Maximum)
                        {
                            pbb.Value = progress;
                        }
                    }
                    break;
                case ImportFromExcelEx.MsgType.errorData:
                    ZalneNex.Dev.PublicFunc.MsgError(msg);
                    btnok.Enabled = true;
                    btnExit.Enabled = true;
                    break;
                case ImportFromExcelEx.MsgType.question:
                    excel.AnsweQuestion(frmInvalidData.Show(value as System.Data.DataTable));
                    break;
            }
            labelControl13.Text = msg;
        }

        #endregion

        #region 方法

        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofdlg = new System.Windows.Forms.OpenFileDialog();
            ofdlg.FileName = "";
            ofdlg.Filter = "Excel文档(*.xls)|*.xls";
            if (ofdlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            txtFileName.Text = ofdlg.FileName;
        }

        private void btnok_Click(object sender, System.EventArgs e)
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtFileName, "请选择要导入的文件！"))
            {
                return;
            }
            string path = txtFileName.Text;
            if (!System.IO.File.Exists(path))
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(txtFileName, "");
                return;
            }
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("将从第2行开始导入，是否继续?"))
            {
                return;
            }
            if (!dlgBackup.BackupDb(BackupType.Import))
            {
                ZalneNex.Dev.PublicFunc.MsgError("条码格式有误，请重新输入！");
                return;
            }
            excel.Init(path);
            excel.Start();
        }

        private void frmImportSelect_Member_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (btnok.Enabled == false)
            {
                e.Cancel = true;
            }
        }
        #endregion
    }
}

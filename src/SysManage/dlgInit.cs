/*
 * Wipes and rebuilds the application database from the bundled schema script, after a password
 * check. btnOK_Click requires both password boxes to match and the hash of the entry to equal the
 * current user's stored hash, then asks for confirmation and calls InitDb. InitDb backs up first
 * and builds the script with GetCreateDbSql. It then runs the script batch by batch inside one
 * transaction on the shared DataMgrSql instance, and either rolls back or commits, shrinks and
 * logs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;
using ZalneNex.Utility;
using ZalneNex.Dev;
using eldaVex.SysManage.Upgrade;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace eldaVex.SysManage
{
    public class dlgInit : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit picInfo;
        private DevExpress.XtraEditors.GroupControl grpInfo;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.GroupControl grpPswd;
        private DevExpress.XtraEditors.TextEdit txtAdvice;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnInit;
        private DevExpress.XtraEditors.LabelControl lblPswd;
        private DevExpress.XtraEditors.LabelControl lblConfirmPswd;
        private DevExpress.XtraEditors.TextEdit txtConfirm;
        private DevExpress.XtraEditors.LabelControl lblConfirm;

        public dlgInit()
        {
            InitializeComponent();
        }

        //载入
        private void dlgInit_Load(object sender, EventArgs e)
        {
            HelpManager.Instance.Add(this, HelpType.数据库初始化);
            //按钮
            HelpManager.Instance.AddClick(btnInit, HelpType.数据库初始化);
        }

        /// <summary>
        /// Wired to EditValueChanged of both password boxes, so the red label is refreshed as the
        /// user types in either one.
        /// </summary>
        private void _default_EditValueChanged(object sender, EventArgs e)
        {
            if (txtAdvice.Text.Trim() == txtConfirm.Text.Trim())
            {
                lblConfirm.Text = "●●初始密码强度不够●●初始密码强度不够●●";
            }
            else
            {
                lblConfirm.Text = "提 示：两次输入的密码不一致";
            }
        }

        //确定
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtAdvice.Text.Trim() != txtConfirm.Text.Trim())
            {
                DevFunc.TextEditMsgError(txtConfirm, "两次输入的密码不一致，请重新输入！");
                return;
            }

            string dbpswd = DataUser.CurrentUser.Pswd;
            string pswd;

            // Only the first box is hashed, because the stored value is a hash and the plain text
            // would never compare equal to it.
            pswd = MD5Hashing.HashString(txtAdvice.Text.Trim());
            if (pswd != dbpswd)
            {
                DevFunc.TextEditMsgError(txtAdvice, "密码错误，请重新输入！");
                return;
            }

            if (!"当前数据库已经存在，是否需要重新创建？".MsgQuestion())
            {
                return;
            }

            if (!InitDb())
            {
                "初始化失败！".MsgError();
            }
            else
            {
                "初始化成功！".MsgSuccess();
                // Setting DialogResult closes the modal dialog with OK; on failure the dialog
                // stays open for another try.
                this.DialogResult = DialogResult.OK;
            }
        }

        //初始化
        /// <summary>
        /// 初始化新数据库
        /// </summary>
        /// <returns></returns>
        public bool InitDb()
        {
            string strSql;
            int iRet;

            //备份
            dlgBackup.BackupDb(BackupType.Init);
            //生成
            strSql = GetCreateDbSql();

            // The whole script runs in one transaction, so if a later batch fails, the rollback
            // below also undoes the DROP and CREATE batches that already ran.
            DataMgrSql.Instance.BeginTrans();
            try
            {
                // 建库文本按 GO 分批执行 (建表等语句返回 -1；出错时抛出异常)
                iRet = 0;
                // Splitting on lines that hold only GO (any case, surrounding whitespace allowed)
                // yields the batches; blank pieces, such as the one after a trailing GO, are
                // skipped.
                foreach (string strBatch in Regex.Split(strSql, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (strBatch.Trim() != "")
                        DataMgrSql.Instance.ExecuteNonQuery(strBatch, new SqlParameter[0]);
            }
            catch (SqlException ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod());
                // Only SqlException is caught and turned into -1.
                iRet = -1;
            }
            if (iRet == -1)
            {
                DataMgrSql.Instance.Rollback();
                return false;
            }

            DataMgrSql.Instance.Commit();
            // Shrinking runs after the commit, outside the transaction.
            DataMgrSql.Instance.ShrinkDb();
            DataCRUD.SaveLog(LogType.InitDatabase, "");
            return true;
        }

        //建库文本
        private string GetCreateDbSql()
        {
            string sql;

            // 程序附带的建库脚本 (schema.sql)，先删除其中的各个对象
            string strSchema = File.ReadAllText(Path.Combine(App.GetAppParentFullPath(), "schema.sql"));
            string strDrop = "";
            // Each match is prepended, so the drops run in reverse creation order. A schema
            // creating TABLE T and then VIEW V yields DROP VIEW IF EXISTS V, then DROP TABLE IF
            // EXISTS T; a FUNCTION is dropped without IF EXISTS.
            foreach (Match m in Regex.Matches(strSchema, @"^CREATE (TABLE|VIEW|PROCEDURE|FUNCTION) ([^\s(]+)", RegexOptions.Multiline))
                strDrop = string.Format(m.Groups[1].Value == "FUNCTION" ? "DROP {0} {1}\r\nGO\r\n" : "DROP {0} IF EXISTS {1}\r\nGO\r\n", m.Groups[1].Value, m.Groups[2].Value) + strDrop;
            // The drop text and the schema together form one format string: {0} gets the fixed
            // user name, {1} the latest upgrade version and {2} the hash of an empty password. Any
            // literal braces in schema.sql must be doubled, or string.Format throws.
            sql = string.Format(strDrop + strSchema, "admin", UpgradeVersion.Instance.GetLatestVersion(), MD5Hashing.HashString(""));

            return sql;
        }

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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.grpInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.picInfo = new DevExpress.XtraEditors.PictureEdit();
            this.grpPswd = new DevExpress.XtraEditors.GroupControl();
            this.lblConfirm = new DevExpress.XtraEditors.LabelControl();
            this.lblConfirmPswd = new DevExpress.XtraEditors.LabelControl();
            this.lblPswd = new DevExpress.XtraEditors.LabelControl();
            this.txtConfirm = new DevExpress.XtraEditors.TextEdit();
            this.txtAdvice = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnInit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpInfo)).BeginInit();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPswd)).BeginInit();
            this.grpPswd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.lblInfo);
            this.grpInfo.Controls.Add(this.picInfo);
            this.grpInfo.Location = new System.Drawing.Point(11, 12);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(373, 69);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.Text = "提示";
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.Appearance.Options.UseTextOptions = true;
            this.lblInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfo.Location = new System.Drawing.Point(51, 31);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(314, 35);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "初始化将清除当前所有数据，请谨慎操作！";
            // 
            // picInfo
            // 
            this.picInfo.EditValue = eldaVex.Properties.Resources.info;
            this.picInfo.Location = new System.Drawing.Point(5, 26);
            this.picInfo.Name = "picInfo";
            this.picInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picInfo.Properties.Appearance.Options.UseBackColor = true;
            this.picInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picInfo.Size = new System.Drawing.Size(40, 40);
            this.picInfo.TabIndex = 0;
            // 
            // grpPswd
            // 
            this.grpPswd.Controls.Add(this.txtAdvice);
            this.grpPswd.Controls.Add(this.txtConfirm);
            this.grpPswd.Controls.Add(this.lblPswd);
            this.grpPswd.Controls.Add(this.lblConfirmPswd);
            this.grpPswd.Controls.Add(this.lblConfirm);
            this.grpPswd.Location = new System.Drawing.Point(10, 87);
            this.grpPswd.Name = "grpPswd";
            this.grpPswd.Size = new System.Drawing.Size(373, 89);
            this.grpPswd.TabIndex = 2;
            this.grpPswd.Text = "身份验证";
            // 
            // lblConfirm
            // 
            this.lblConfirm.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblConfirm.Appearance.Options.UseForeColor = true;
            this.lblConfirm.Location = new System.Drawing.Point(347, 62);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(19, 14);
            this.lblConfirm.TabIndex = 9;
            this.lblConfirm.Text = "●●初始密码强度不够●●初始密码强度不够●●";
            // 
            // lblConfirmPswd
            // 
            this.lblConfirmPswd.Location = new System.Drawing.Point(16, 62);
            this.lblConfirmPswd.Name = "lblConfirmPswd";
            this.lblConfirmPswd.Size = new System.Drawing.Size(100, 14);
            this.lblConfirmPswd.TabIndex = 1;
            this.lblConfirmPswd.Text = "再次输入用户密码：";
            // 
            // lblPswd
            // 
            this.lblPswd.Location = new System.Drawing.Point(61, 35);
            this.lblPswd.Name = "lblPswd";
            this.lblPswd.Size = new System.Drawing.Size(55, 14);
            this.lblPswd.TabIndex = 1;
            this.lblPswd.Text = "用户密码：";
            // 
            // txtConfirm
            // 
            this.txtConfirm.Location = new System.Drawing.Point(129, 59);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Size = new System.Drawing.Size(212, 21);
            toolTipItem1.Text = "请输入当前用户的密码";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtConfirm.SuperTip = superToolTip1;
            this.txtConfirm.TabIndex = 0;
            this.txtConfirm.EditValueChanged += new System.EventHandler(this._default_EditValueChanged);
            // 
            // txtAdvice
            // 
            this.txtAdvice.Location = new System.Drawing.Point(129, 32);
            this.txtAdvice.Name = "txtAdvice";
            this.txtAdvice.Size = new System.Drawing.Size(212, 21);
            toolTipItem2.Text = "请输入当前用户的密码";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtAdvice.SuperTip = superToolTip2;
            this.txtAdvice.TabIndex = 0;
            this.txtAdvice.EditValueChanged += new System.EventHandler(this._default_EditValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 187);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(127, 187);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "开始初始化数据库";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnOK.SuperTip = superToolTip3;
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "初始化";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnInit
            // 
            this.btnInit.Image = eldaVex.Properties.Resources.help;
            this.btnInit.Location = new System.Drawing.Point(307, 187);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "查看帮助";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnInit.SuperTip = superToolTip4;
            this.btnInit.TabIndex = 5;
            this.btnInit.Text = "帮助";
            // 
            // dlgInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 221);
            this.Controls.Add(this.btnInit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpPswd);
            this.Controls.Add(this.grpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据库初始化";
            this.Load += new System.EventHandler(this.dlgInit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpInfo)).EndInit();
            this.grpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPswd)).EndInit();
            this.grpPswd.ResumeLayout(false);
            this.grpPswd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvice.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows a modal dialog for viewing and editing the server IP and port held in the static SysCfg
 * fields. On load, the current values are copied into the editors. OK validates them, writes them
 * back to SysCfg, saves them to the Server section of an INI file, and then closes the dialog.
 * Cancel closes it through the form's CancelButton and leaves SysCfg unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using ZalneNex.Dev;

namespace eldaVex.SysManage
{
    public class dlgIPConfig : XtraForm
    {
        IContainer components;
        private DevExpress.XtraEditors.GroupControl GBIPConfig;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl tPort;
        private DevExpress.XtraEditors.CalcEdit ServerPort;
        private DevExpress.XtraEditors.TextEdit ServerIP;
        protected DevExpress.XtraEditors.LabelControl tipExample;
        private DevExpress.XtraEditors.LabelControl tIP;

        /// <summary>
        /// Builds a new dialog on each call and returns true only when the user confirmed with OK.
        /// </summary>
        public static bool Show()
        {
            dlgIPConfig frm = new dlgIPConfig();
            return frm.ShowDialog() == DialogResult.OK;
        }

        public dlgIPConfig()
        {
            InitializeComponent();
        }

        private void dlgIPConfig_Load(object sender, EventArgs e)
        {
            ServerIP.Text = SysCfg.m_strServerIP;
            ServerPort.Value = SysCfg.m_nServerPort;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            String strServerIP;
            int nServerPort;

            strServerIP = ServerIP.Text.Trim();
            nServerPort = (int)ServerPort.Value;

            if (DevFunc.TextEditMsgEmpty(ServerIP, "服务器IP"))
                return;

            if (ServerPort.EditValue == null)
            {
                PublicFunc.MsgError("服务器端口为空，请重新输入");
                ServerPort.Focus();
                return;
            }

            // SysCfg is updated first because SaveServerConfig takes no parameters and writes
            // whatever SysCfg holds.
            SysCfg.m_strServerIP = strServerIP;
            SysCfg.m_nServerPort = nServerPort;
            SaveServerConfig();

            // btnOk has no DialogResult of its own, so the dialog closes only here, and any
            // validation failure above keeps it open.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Being static, it can save the current SysCfg values without opening the dialog.
        /// </summary>
        public static void SaveServerConfig()
        {
            ZalneNex.Utility.Ini ini1 = new ZalneNex.Utility.Ini();
            ini1.IniWriteValue("Server", "IP", SysCfg.m_strServerIP);
            ini1.IniWriteInt("Server", "Port", SysCfg.m_nServerPort);
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.GBIPConfig = new DevExpress.XtraEditors.GroupControl();
            this.tipExample = new DevExpress.XtraEditors.LabelControl();
            this.ServerPort = new DevExpress.XtraEditors.CalcEdit();
            this.tIP = new DevExpress.XtraEditors.LabelControl();
            this.tPort = new DevExpress.XtraEditors.LabelControl();
            this.ServerIP = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GBIPConfig)).BeginInit();
            this.GBIPConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServerIP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GBIPConfig
            // 
            this.GBIPConfig.Controls.Add(this.tipExample);
            this.GBIPConfig.Controls.Add(this.ServerPort);
            this.GBIPConfig.Controls.Add(this.tIP);
            this.GBIPConfig.Controls.Add(this.tPort);
            this.GBIPConfig.Controls.Add(this.ServerIP);
            this.GBIPConfig.Location = new System.Drawing.Point(12, 12);
            this.GBIPConfig.Name = "GBIPConfig";
            this.GBIPConfig.Size = new System.Drawing.Size(256, 100);
            this.GBIPConfig.TabIndex = 0;
            this.GBIPConfig.Text = "IP配置";
            // 
            // tipExample
            // 
            this.tipExample.Appearance.Image = global::eldaVex.Properties.Resources.help;
            this.tipExample.Appearance.Options.UseImage = true;
            this.tipExample.Cursor = System.Windows.Forms.Cursors.Help;
            this.tipExample.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.tipExample.Location = new System.Drawing.Point(233, 0);
            this.tipExample.Margin = new System.Windows.Forms.Padding(0);
            this.tipExample.Name = "tipExample";
            this.tipExample.Size = new System.Drawing.Size(21, 20);
            toolTipItem2.Text = "状态";
            superToolTip2.Items.Add(toolTipItem2);
            this.tipExample.SuperTip = superToolTip2;
            this.tipExample.TabIndex = 23;
            // 
            // ServerPort
            // 
            this.ServerPort.EditValue = new decimal(new int[] {
            5588,
            0,
            0,
            0});
            this.ServerPort.EnterMoveNextControl = true;
            this.ServerPort.Location = new System.Drawing.Point(74, 64);
            this.ServerPort.Name = "ServerPort";
            this.ServerPort.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ServerPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ServerPort.Properties.Precision = 0;
            this.ServerPort.Size = new System.Drawing.Size(162, 21);
            toolTipItem3.Text = "IP配置的可用性\r\n若不可用,则使用默认的IP Port";
            superToolTip3.Items.Add(toolTipItem3);
            this.ServerPort.SuperTip = superToolTip3;
            this.ServerPort.TabIndex = 8;
            // 
            // tIP
            // 
            this.tIP.Location = new System.Drawing.Point(16, 40);
            this.tIP.Name = "IP";
            this.tIP.Size = new System.Drawing.Size(52, 14);
            this.tIP.TabIndex = 7;
            this.tIP.Text = "服务器IP";
            // 
            // tPort
            // 
            this.tPort.Location = new System.Drawing.Point(32, 67);
            this.tPort.Name = "tPort";
            this.tPort.Size = new System.Drawing.Size(36, 14);
            this.tPort.TabIndex = 7;
            this.tPort.Text = "端口";
            // 
            // ServerIP
            // 
            this.ServerIP.EditValue = "";
            this.ServerIP.EnterMoveNextControl = true;
            this.ServerIP.Location = new System.Drawing.Point(74, 37);
            this.ServerIP.Name = "ServerIP";
            this.ServerIP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ServerIP.Properties.NullText = "请输入服务器IP";
            this.ServerIP.Size = new System.Drawing.Size(162, 21);
            toolTipItem1.Text = "输入IP配置的可用性.\r\n若不能保存IP则使用默认的IP Port";
            superToolTip1.Items.Add(toolTipItem1);
            this.ServerIP.SuperTip = superToolTip1;
            this.ServerIP.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(97, 118);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(194, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // dlgIPConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(281, 148);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.GBIPConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgIPConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "问题";
            this.Load += new System.EventHandler(this.dlgIPConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GBIPConfig)).EndInit();
            this.GBIPConfig.ResumeLayout(false);
            this.GBIPConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServerPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServerIP.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

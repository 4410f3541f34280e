namespace eldaVex.SysManage {
    partial class dlgReconnect {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReconnect));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.m_bwCancel = new DevExpress.XtraEditors.LabelControl();
            this.m_bwRetry = new DevExpress.XtraEditors.LabelControl();
            this.m_lblHost = new System.Windows.Forms.Label();
            this.m_lblElapsed = new System.Windows.Forms.Label();
            this.m_lblInfo = new System.Windows.Forms.Label();
            this.m_lblTitle = new System.Windows.Forms.Label();
            this.m_progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_progressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.m_bwCancel);
            this.panelControl1.Controls.Add(this.m_bwRetry);
            this.panelControl1.Controls.Add(this.m_lblHost);
            this.panelControl1.Controls.Add(this.m_lblElapsed);
            this.panelControl1.Controls.Add(this.m_lblInfo);
            this.panelControl1.Controls.Add(this.m_lblTitle);
            this.panelControl1.Controls.Add(this.m_progressBar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(379, 128);
            this.panelControl1.TabIndex = 0;
            // 
            // m_bwCancel
            // 
            this.m_bwCancel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("m_bwCancel.Appearance.Image")));
            this.m_bwCancel.Appearance.Options.UseImage = true;
            this.m_bwCancel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_bwCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_bwCancel.Location = new System.Drawing.Point(334, 77);
            this.m_bwCancel.Name = "m_bwCancel";
            this.m_bwCancel.Size = new System.Drawing.Size(22, 22);
            toolTipItem1.Text = "放弃，离开讯业";
            superToolTip1.Items.Add(toolTipItem1);
            this.m_bwCancel.SuperTip = superToolTip1;
            this.m_bwCancel.TabIndex = 7;
            this.m_bwCancel.Click += new System.EventHandler(this.OnCancelResumePos);
            // 
            // m_bwRetry
            // 
            this.m_bwRetry.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("m_bwRetry.Appearance.Image")));
            this.m_bwRetry.Appearance.Options.UseImage = true;
            this.m_bwRetry.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_bwRetry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_bwRetry.Location = new System.Drawing.Point(306, 77);
            this.m_bwRetry.Name = "m_bwRetry";
            this.m_bwRetry.Size = new System.Drawing.Size(22, 22);
            toolTipItem2.Text = "重新与 E-ERP 连线";
            superToolTip2.Items.Add(toolTipItem2);
            this.m_bwRetry.SuperTip = superToolTip2;
            this.m_bwRetry.TabIndex = 7;
            this.m_bwRetry.Click += new System.EventHandler(this.OnReconnect);
            // 
            // m_lblHost
            // 
            this.m_lblHost.AutoSize = true;
            this.m_lblHost.Location = new System.Drawing.Point(181, 26);
            this.m_lblHost.Name = "m_lblHost";
            this.m_lblHost.Size = new System.Drawing.Size(35, 14);
            this.m_lblHost.TabIndex = 6;
            this.m_lblHost.Text = "Host :";
            // 
            // m_lblElapsed
            // 
            this.m_lblElapsed.ForeColor = System.Drawing.Color.Blue;
            this.m_lblElapsed.Location = new System.Drawing.Point(222, 26);
            this.m_lblElapsed.Name = "m_lblElapsed";
            this.m_lblElapsed.Size = new System.Drawing.Size(134, 15);
            this.m_lblElapsed.TabIndex = 5;
            this.m_lblElapsed.Text = "瞄?..............。.......?";
            this.m_lblElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_lblInfo
            // 
            this.m_lblInfo.AutoSize = true;
            this.m_lblInfo.Location = new System.Drawing.Point(20, 77);
            this.m_lblInfo.Name = "m_lblInfo";
            this.m_lblInfo.Size = new System.Drawing.Size(139, 14);
            this.m_lblInfo.TabIndex = 4;
            this.m_lblInfo.Text = "Time Eclapsed : TestTime";
            // 
            // m_lblTitle
            // 
            this.m_lblTitle.AutoSize = true;
            this.m_lblTitle.Location = new System.Drawing.Point(20, 26);
            this.m_lblTitle.Name = "m_lblTitle";
            this.m_lblTitle.Size = new System.Drawing.Size(55, 14);
            this.m_lblTitle.TabIndex = 4;
            this.m_lblTitle.Text = "";
            // 
            // m_progressBar
            // 
            this.m_progressBar.EditValue = 0;
            this.m_progressBar.Location = new System.Drawing.Point(23, 52);
            this.m_progressBar.Name = "m_progressBar";
            this.m_progressBar.Size = new System.Drawing.Size(335, 18);
            this.m_progressBar.TabIndex = 0;
            // 
            // dlgReconnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 128);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dlgReconnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.dlgReconnect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_progressBar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl m_progressBar;
        private System.Windows.Forms.Label m_lblTitle;
        private System.Windows.Forms.Label m_lblHost;
        private System.Windows.Forms.Label m_lblElapsed;
        private System.Windows.Forms.Label m_lblInfo;
        private DevExpress.XtraEditors.LabelControl m_bwRetry;
        private DevExpress.XtraEditors.LabelControl m_bwCancel;
    }
}

/*
 * Shows an embedded HTML page in a dialog: on load it writes a manifest resource to temp.html
 * under the application path, then points a fill-docked browser at that file. The constructor runs
 * InitializeComponent first, which creates the browser and wires the Load handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace eldaVex.SysManage
{
    public partial class dlgService : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser_net;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            webBrowser_net = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser_net
            // 
            this.webBrowser_net.Dock = DockStyle.Fill;
            this.webBrowser_net.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser_net.Location = new System.Drawing.Point(0, 0);
            this.webBrowser_net.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_net.Name = "wnem9lzpYUr6EkWB";
            this.webBrowser_net.Size = new System.Drawing.Size(639, 504);
            this.webBrowser_net.TabIndex = 0;
            this.webBrowser_net.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // dlgService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 504);
            this.Controls.Add(this.webBrowser_net);
            this.Name = "iS9aTqyCOwOiqcvC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::eldaVex.SysManage.dlgService.TitleText;
            this.Load += new System.EventHandler(this.dlgService_Load);

            this.ResumeLayout(false);
        }

        public dlgService()
        {
            InitializeComponent();
        }

        private void dlgService_Load(object sender, System.EventArgs e)
        {
            string sHTML = ZalneNex.Utility.Ini.IniAppPath() + @"temp.html"; 
            using (Stream rResult = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(global::eldaVex.SysManage.dlgService.PageResourceName))
            {
                byte[] bStream = new byte[rResult.Length];
                // FileMode.Create replaces any existing temp.html, so each load rewrites it.
                using (System.IO.FileStream fStream = new System.IO.FileStream(sHTML, System.IO.FileMode.Create))
                {
                    rResult.Read(bStream, 0, (int)rResult.Length);
                    fStream.Write(bStream, 0, bStream.Length);
                    fStream.Close();
                }
                // Navigation comes after the inner using block has closed the file stream, so the
                // file is complete on disk.
                webBrowser_net.Navigate(sHTML);
            }
        }
    }
}

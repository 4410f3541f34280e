/*
 * Shows a borderless, draggable startup dialog while a worker thread runs the given IWaitingBase
 * object's Init, passing it this dialog. The worker reports back through SendMsg, which marshals
 * each message onto the UI thread and into OnProgressMessage through the delegate the constructor
 * stores on that object. A one-second timer shows the time elapsed since Load. An error message
 * stops the timer and shows the Cancel and Config buttons, while any type other than message or
 * error closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using eldaVex;
using eldaVex.SysManage;
using System.Resources;
using DevExpress.XtraEditors;

namespace SplashWindow
{
    public class SplashDlg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single shared instance; once created, later GetInstance calls return it and ignore their
        /// form argument.
        /// </summary>
        static SplashDlg splashDlg = null;
        Thread thr = null;
        DateTime begin;
        IWaitingBase m_form = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label m_strVersion;
        private System.Windows.Forms.Label m_Info;
        private System.Windows.Forms.Label m_Warnning;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label m_strTime;
        private System.Windows.Forms.Label m_label_copy;
        private System.Windows.Forms.Button m_bntCancel;
        private System.Windows.Forms.Button m_btnConfig;

        public static void Show(IWaitingBase form)
        {
            // ShowDialog blocks the caller until the dialog closes, through Cancel, Config or a
            // closing message.
            GetInstance(form).ShowDialog();
        }

        /// <summary>
        /// 获取单列
        /// </summary>
        /// <returns></returns>
        public static SplashDlg GetInstance(IWaitingBase form)
        {
            if (splashDlg == null)
            {
                splashDlg = new SplashDlg(form);
            }
            return splashDlg;
        }

        protected SplashDlg(IWaitingBase form)
        {
            InitializeComponent();

            m_form = form;

            // Hooks the waiting object's delegate to this dialog, so the messages that SendMsg
            // forwards land in OnProgressMessage.
            m_form.ProgressMsg = new SplashProgressDelegate(OnProgressMessage);
        }

        /// <summary>
        /// 设计器方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashDlg));
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_btnConfig = new System.Windows.Forms.Button();
            this.m_bntCancel = new System.Windows.Forms.Button();
            this.m_Info = new System.Windows.Forms.Label();
            this.m_label_copy = new System.Windows.Forms.Label();
            this.m_strTime = new System.Windows.Forms.Label();
            this.m_Warnning = new System.Windows.Forms.Label();
            this.m_strVersion = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.m_btnConfig);
            this.panel1.Controls.Add(this.m_bntCancel);
            this.panel1.Controls.Add(this.m_Info);
            this.panel1.Controls.Add(this.m_label_copy);
            this.panel1.Controls.Add(this.m_strTime);
            this.panel1.Controls.Add(this.m_Warnning);
            this.panel1.Controls.Add(this.m_strVersion);
            this.panel1.Controls.Add(this.progressBar);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 225);
            this.panel1.TabIndex = 1;
            // 
            // m_btnConfig
            // 
            this.m_btnConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnConfig.Location = new System.Drawing.Point(310, 162);
            this.m_btnConfig.Name = "m_btnConfig";
            this.m_btnConfig.Size = new System.Drawing.Size(75, 25);
            this.m_btnConfig.TabIndex = 4;
            this.m_btnConfig.Text = "";
            this.m_btnConfig.UseVisualStyleBackColor = true;
            this.m_btnConfig.Click += new System.EventHandler(this.m_btnConfig_Click);
            // 
            // m_bntCancel
            // 
            this.m_bntCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_bntCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_bntCancel.Location = new System.Drawing.Point(310, 129);
            this.m_bntCancel.Name = "m_bntCancel";
            this.m_bntCancel.Size = new System.Drawing.Size(75, 25);
            this.m_bntCancel.TabIndex = 4;
            this.m_bntCancel.Text = "取消";
            this.m_bntCancel.UseVisualStyleBackColor = true;
            // 
            // m_Info
            // 
            this.m_Info.AutoSize = true;
            this.m_Info.ForeColor = System.Drawing.Color.Blue;
            this.m_Info.Location = new System.Drawing.Point(90, 134);
            this.m_Info.Name = "m_Info";
            this.m_Info.Size = new System.Drawing.Size(150, 14);
            this.m_Info.TabIndex = 3;
            this.m_Info.Text = "正在初始化";
            // 
            // m_label_copy
            // 
            this.m_label_copy.AutoSize = true;
            this.m_label_copy.Location = new System.Drawing.Point(129, 73);
            this.m_label_copy.Name = "m_label_copy";
            this.m_label_copy.Size = new System.Drawing.Size(80, 14);
            this.m_label_copy.TabIndex = 3;
            this.m_label_copy.Text = "点击对话框退出";
            // 
            // m_strTime
            // 
            this.m_strTime.ForeColor = System.Drawing.Color.Blue;
            this.m_strTime.Location = new System.Drawing.Point(215, 73);
            this.m_strTime.Name = "m_strTime";
            this.m_strTime.Size = new System.Drawing.Size(156, 14);
            this.m_strTime.TabIndex = 3;
            this.m_strTime.Text = "已耗时";
            this.m_strTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_Warnning
            // 
            this.m_Warnning.AutoSize = true;
            this.m_Warnning.Location = new System.Drawing.Point(14, 73);
            this.m_Warnning.Name = "m_Warnning";
            this.m_Warnning.Size = new System.Drawing.Size(96, 14);
            this.m_Warnning.TabIndex = 3;
            this.m_Warnning.Text = "preliminary version";
            // 
            // m_strVersion
            // 
            this.m_strVersion.AutoSize = true;
            this.m_strVersion.Location = new System.Drawing.Point(14, 134);
            this.m_strVersion.Name = "m_strVersion";
            this.m_strVersion.Size = new System.Drawing.Size(46, 14);
            this.m_strVersion.TabIndex = 3;
            this.m_strVersion.Text = "version";
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.Blue;
            this.progressBar.ForeColor = System.Drawing.Color.Lime;
            this.progressBar.Location = new System.Drawing.Point(13, 96);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(439, 27);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SplashDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Tile;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(400, 225);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SplashDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统启动";
            this.Load += new System.EventHandler(this.SplashDlg_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #region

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
        #endregion

        #region

        public void SendMsg(MsgType msg, string text)
        {
            // BeginInvoke queues the call on the UI thread without waiting, so the worker thread
            // never touches controls directly.
            this.BeginInvoke(m_form.ProgressMsg, new Object[] { msg, text });
        }
        #endregion

        private void SplashDlg_Load(object e, EventArgs f)
        {
            m_bntCancel.Visible = false;
            m_btnConfig.Visible = false;

            ZalneNex.DlForm.FormDrag.AddForm(this, new Point(0, 0));

            // The panel fills the whole form, so its mouse events are passed to the form;
            // otherwise dragging on the panel would not reach the form's handlers.
            panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(panel1_MouseDown);
            panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(panel1_MouseMove);

            thr = new Thread(new ThreadStart(ThreadProc));
            // Init runs off the UI thread, so the dialog stays responsive and can process the
            // queued messages.
            thr.Start();

            timer1.Enabled = true;

            // The timer's first tick comes one interval later, so setting the start time after
            // enabling it is still in time.
            begin = DateTime.Now;
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);
        }

        private void ThreadProc()
        {
            // Receives this dialog so the initialisation code can report through SendMsg.
            m_form.Init(this);
        }

        /// <summary>
        /// Runs on the UI thread via SendMsg. A progress message only updates the text; error freezes
        /// the bar and timer and reveals the recovery buttons; any other type closes the dialog.
        /// </summary>
        void OnProgressMessage(MsgType type, string text)
        {
            if (type == MsgType.mtMsg)
            {
                m_Info.Text = text;
                return;
            }
            else if (type == MsgType.mtError)
            {
                progressBar.Style = ProgressBarStyle.Blocks;
                progressBar.Value = 50;
                timer1.Enabled = false;
                m_Info.Text = text;
                m_bntCancel.Visible = true;
                m_btnConfig.Visible = true;
            }
            else
            {
                Close();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime endTime;
            int nMinTime = 0;
            System.TimeSpan timeslap;

            endTime = DateTime.Now;
            timeslap = endTime.Subtract(begin);

            // Whole minutes only; for example, 125 seconds elapsed gives TotalMinutes 2.08, so
            // nMinTime is 2.
            nMinTime = (int)Math.Truncate(timeslap.TotalMinutes);

            // Continuing the example, Seconds is 5 and the label reads 已耗时 2分钟5秒; under one minute
            // the minute part is left out, as in 已耗时 45秒.
            m_strTime.Text = string.Format("已耗时 {0}{1}", (nMinTime > 0) ? nMinTime.ToString() + "分钟" : "", timeslap.Seconds.ToString() + "秒");
        }

        /// <summary>
        /// 读取配置参数，成功后关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_btnConfig_Click(object sender, EventArgs e)
        {
            //设置数据库
            if (dlgConfigDatabase.Show())
            {
                // The dialog closes with OK only if initialisation has already finished; while the
                // thread is still running it stays open.
                if (!thr.IsAlive)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
    }
}

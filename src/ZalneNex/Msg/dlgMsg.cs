using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.Msg
{
    /// <summary>
    /// 屏幕右下角弹出的提示：标题和一行文字，点文字打开 handler 的详细内容；10 秒后自动关闭。
    /// </summary>
    public class dlgMsg : Form
    {
        private Timer m_timer;

        private dlgMsg(string strTitle, string strText, IMsgHandler handler)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Text = strTitle;
            ClientSize = new Size(260, 80);
            LinkLabel link = new LinkLabel { Text = strText, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            link.LinkClicked += (sender, e) =>
            {
                Close();
                handler.Show();
            };
            Controls.Add(link);
            Rectangle rc = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(rc.Right - Width, rc.Bottom - Height);
            m_timer = new Timer { Interval = 10000 };
            m_timer.Tick += (sender, e) => Close();
            FormClosed += (sender, e) => m_timer.Dispose();
            m_timer.Start();
        }

        public static void Show(string strTitle, string strText, IMsgHandler handler)
        {
            new dlgMsg(strTitle, strText, handler).Show();
        }
    }
}

/*
 * Builds a small form in code with one large label, and creates a scale object that reports
 * weights through its eReceiveWeight event. On Load it opens the scale and shows the scale's Error
 * text if opening fails. The port is closed when the form closes.
 */
using System;
using DevExpress.XtraEditors;
using eldaVex.POS.Print;

namespace eldaVex.POS
{
    /// <summary>
    /// 电子秤测试：按当前 SysCfg 的秤设置打开串口，显示收到的重量
    /// </summary>
    public class dlgWeightScaleTest : XtraForm
    {
        private LabelControl lblWeight;
        private SerialControlScale m_scale;

        public dlgWeightScaleTest()
        {
            lblWeight = new LabelControl();
            lblWeight.Font = new System.Drawing.Font(Font.FontFamily, 24F);
            lblWeight.Location = new System.Drawing.Point(20, 20);
            lblWeight.Text = "0.000";
            Controls.Add(lblWeight);
            ClientSize = new System.Drawing.Size(260, 90);
            Text = "电子秤测试";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

            m_scale = new SerialControlScale();
            m_scale.eReceiveWeight += new SerialControlScale.DelegateReceiveWeight(scale_ReceiveWeight);
            Load += delegate
            {
                m_scale.Start = true;
                // On failure the label shows the error text instead of a weight.
                if (!m_scale.Open())
                    lblWeight.Text = m_scale.Error;
            };
            FormClosed += delegate { m_scale.Close(); };
        }

        private void scale_ReceiveWeight(decimal dcWeight)
        {
            // BeginInvoke queues the label update on the form's UI thread, so the handler can be
            // raised from any thread; 1.25 shows as "1.250".
            BeginInvoke(new Action(delegate { lblWeight.Text = dcWeight.ToString("0.000"); }));
        }
    }
}

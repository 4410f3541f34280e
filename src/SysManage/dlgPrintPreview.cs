/*
 * Provides a print preview dialog. On load it localizes itself and takes the shared LPT control
 * for SysCfg.ConnString when Port.userLpt is set, or the shared serial control otherwise.
 * CloseState records why the dialog closed; it starts at CLOSE_EXIT, and timer2_Tick sets it to
 * CLOSE_OK or CLOSE_WITH_ERROR. CloseWin acts on the static instance field: a disposed instance is
 * dropped, and a live one gets DialogResult OK, which closes it when shown modally.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ZalneNex.Dev;
using eldaVex.POS.Print;
using ZalneNex;

namespace eldaVex.SysManage
{
    // 预览打印界面
    public partial class dlgPrintPreview : DevExpress.XtraEditors.XtraForm
    {
        public static StringBuilder logBuild = new StringBuilder();
        public static void CloseWin()
        {
            if (instance != null)
            {
                if (instance.IsDisposed)
                {
                    instance = null;
                }
                else
                {
                    if (instance.DialogResult != DialogResult.OK)
                    {
                        instance.DialogResult = DialogResult.OK;
                    }
                }
            }
        }
        static dlgPrintPreview instance = null;
        private eldaVex.POS.Print.LPTControl lpt = null;
        private eldaVex.POS.Print.SerialControl com = null;
        public dlgPrintPreview()
        {
            InitializeComponent();
            // counter is the retry count that timer2_Tick compares with 3; it starts at 0 for each
            // new dialog.
            counter = 0;
        }

        private void dlgPrintPreview_Load(object sender, EventArgs e)
        {
         
            ZalneNex.Dev.DevFunc.LocalizeControl(this, LoginUI.langMgr);

            // Only one of lpt and com is set for a dialog; the other stays null.
            if (SysCfg.Instance.Port.userLpt == true)
            {
                this.lpt = LPTControl.Instance(SysCfg.Instance.ConnString);
            }
            else
            {
                this.com = SerialControl.Instance(SysCfg.Instance.ConnString);
            }
        }

        public void QuitThis()
        {
            Timer1.Enabled = true;
            
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// 记录当前窗体的关闭原因, 默认为正常关闭
        /// </summary>
        private ZalneNex.Dev.ChildDlgFormCloseReason _closeState = ZalneNex.Dev.ChildDlgFormCloseReason.CLOSE_EXIT;
        /// <summary>
        /// 记录当前窗体的关闭原因, 默认为正常关闭
        /// </summary>
        public ZalneNex.Dev.ChildDlgFormCloseReason CloseState
        {
            get
            {
                return _closeState;
            }
            set
            {
                _closeState = value;
            }
        }

        private void dlgPrintPreview_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}

/*
 * Edits the .lang files in the Translate folder under the application's parent path. On load the
 * combo lists TranslateBase's files, each choice loads that file into the memo, Save writes the
 * memo back, and the default button rewrites default.ini to name the chosen file. Both writes end
 * with TranslateBase.Instance.Reload.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Utility;

namespace eldaVex.Translate
{
    /// <summary>
    /// 翻译：编辑 Translate 目录下的语言文件（*.lang），选定程序使用的语言（default.ini）
    /// </summary>
    public class dlg_trans_translate : XtraForm
    {
        private ComboBoxEdit cboLang;
        private MemoEdit memoText;
        private SimpleButton btnSave;
        private SimpleButton btnDefault;
        private PanelControl pnlTop;

        public dlg_trans_translate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlTop = new PanelControl();
            this.cboLang = new ComboBoxEdit();
            this.btnSave = new SimpleButton();
            this.btnDefault = new SimpleButton();
            this.memoText = new MemoEdit();
            this.SuspendLayout();
            this.cboLang.SetBounds(8, 8, 200, 22);
            this.cboLang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLang.SelectedIndexChanged += new EventHandler(cboLang_SelectedIndexChanged);
            this.btnSave.Text = "保存";
            this.btnSave.SetBounds(216, 6, 80, 26);
            this.btnSave.Click += new EventHandler(btnSave_Click);
            this.btnDefault.Text = "设为默认语言";
            this.btnDefault.SetBounds(304, 6, 110, 26);
            this.btnDefault.Click += new EventHandler(btnDefault_Click);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 38;
            this.pnlTop.Controls.Add(this.cboLang);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnDefault);
            this.memoText.Dock = DockStyle.Fill;
            this.Controls.Add(this.memoText);
            this.Controls.Add(this.pnlTop);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "翻译";
            this.Load += new EventHandler(dlg_trans_translate_Load);
            this.ResumeLayout(false);
        }

        private static string LangFile(KeyValuePairEx<string, string> kp)
        {
            return App.GetAppParentFullPath() + "\\Translate\\" + kp.Key + ".lang";
        }

        private void dlg_trans_translate_Load(object sender, EventArgs e)
        {
            foreach (KeyValuePairEx<string, string> kp in TranslateBase.Instance.TranslateFiles)
                cboLang.Properties.Items.Add(kp);
            // Setting index 0 raises SelectedIndexChanged, which loads the first file right away;
            // with no files, the memo stays empty.
            if (cboLang.Properties.Items.Count > 0)
                cboLang.SelectedIndex = 0;
        }

        private void cboLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The whole file replaces the memo text, so unsaved edits to the previously chosen
            // language are dropped.
            memoText.Text = File.ReadAllText(LangFile((KeyValuePairEx<string, string>)cboLang.SelectedItem));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboLang.SelectedIndex < 0)
                return;
            File.WriteAllText(LangFile((KeyValuePairEx<string, string>)cboLang.SelectedItem), memoText.Text);
            TranslateBase.Instance.Reload();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (cboLang.SelectedIndex < 0)
                return;
            KeyValuePairEx<string, string> kp = (KeyValuePairEx<string, string>)cboLang.SelectedItem;
            // The file ends up holding only _trans_LANG= followed by the file name, for example
            // _trans_LANG=en.lang, and any earlier content is replaced.
            File.WriteAllText(App.GetAppParentFullPath() + "\\Translate\\default.ini", "_trans_LANG=" + kp.Key + ".lang");
            TranslateBase.Instance.Reload();
            ZalneNex.Dev.PublicFunc.MsgInformation(kp.Value);
        }
    }
}

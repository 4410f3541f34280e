using System.Windows.Forms;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 提示框。也可以写成字符串的扩展方法，如 "保存成功".MsgSuccess()。
    /// </summary>
    public static class PublicFunc
    {
        private static string Caption(string strChinese, string strEnglish)
        {
            return ZalneNex.PublicFunc.m_bIsEnglish ? strEnglish : strChinese;
        }

        public static void MsgError(this string strMsg)
        {
            MessageBox.Show(strMsg, Caption("错误", "Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MsgSuccess(this string strMsg)
        {
            MessageBox.Show(strMsg, Caption("成功", "Success"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgInformation(this string strMsg)
        {
            MessageBox.Show(strMsg, Caption("提示", "Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>是/否询问，选“是”时返回 true</summary>
        public static bool MsgQuestion(this string strMsg)
        {
            return MessageBox.Show(strMsg, Caption("询问", "Question"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}

/*
 * Reads a form's saved settings text from a per-form XML file under the program folder.
 */
using System.IO;
using System.Windows.Forms;

namespace eldaVex.Report
{
    /// <summary>用户对窗体的设置，每个窗体一个文件（程序目录 UserSetting\窗体名.xml）</summary>
    internal static class XtraUserSetting
    {
        /// <summary>窗体保存的设置，没有时为空文本</summary>
        public static string Xml(Form form)
        {
            // Keyed by form.Name, so forms that share a Name share one file.
            string strFile = Path.Combine(Path.Combine(Application.StartupPath, "UserSetting"), form.Name + ".xml");
            return File.Exists(strFile) ? File.ReadAllText(strFile) : "";
        }
    }
}

/*
 * Writes text out as a minimal RTF file, and wraps file copying and directory creation.
 */
using System.IO;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>文件操作</summary>
    public static class DlFile
    {
        /// <summary>把文本写成 RTF 文件：每行一段，非 ASCII 字符写成 \uN?</summary>
        public static void WriteRTFFile(string strText, string strFileName)
        {
            // The header declares font 0 and size \fs20. RTF counts sizes in half-points, so this
            // is 10 pt.
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 SimSun;}}\f0\fs20 ");
            foreach (char c in strText.Replace("\r\n", "\n"))
            {
                if (c == '\n') sb.Append(@"\par ");
                else if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c > 127) sb.Append(@"\u").Append((short)c).Append('?');
                else sb.Append(c);
            }
            sb.Append('}');
            // Every character written is ASCII by now, so the ASCII encoding loses nothing.
            File.WriteAllText(strFileName, sb.ToString(), Encoding.ASCII);
        }

        /// <summary>复制文件（目标已有时覆盖），失败返回 false</summary>
        public static bool Copy(string strSrc, string strDest)
        {
            try
            {
                // An existing target is overwritten. A missing source or folder raises an
                // IOException subclass and gives false, but a malformed path string still throws.
                File.Copy(strSrc, strDest, true);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (System.UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>建目录（已有时不动）</summary>
        public static void CreateDir(string strPath)
        {
            Directory.CreateDirectory(strPath);
        }
    }
}

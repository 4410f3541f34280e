/*
 * Reads and writes key=value lines under [section] headers in a text file, caching nothing. A read
 * walks the lines top to bottom while tracking whether the current section matches. A write loads
 * every line, edits the list and writes it all back. One static lock is shared by all instances
 * and files, so within the process no read overlaps a read-modify-write. The other Read and Write
 * methods are alternate names that end in IniReadValue or IniWriteValue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// ini 配置文件（[节] 键=值）的读写，默认是程序目录下的 Config.ini。
    /// 每次读都从文件读，每次写都立即写回文件；节名和键名不分大小写。
    /// </summary>
    public class Ini
    {
        private const string DEFAULT_FILE = "Config.ini";

        private string m_strFile;

        public Ini()
            : this(IniAppPath() + DEFAULT_FILE)
        {
        }

        public Ini(string strFile)
        {
            m_strFile = strFile;
        }

        /// <summary>程序所在目录，末尾带路径分隔符</summary>
        public static string IniAppPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>读默认配置文件</summary>
        public static string Readini(string strSection, string strKey)
        {
            return new Ini().IniReadValue(strSection, strKey);
        }

        /// <summary>写默认配置文件</summary>
        public static void Writeini(string strSection, string strKey, string strValue)
        {
            new Ini().IniWriteValue(strSection, strKey, strValue);
        }

        // one reader or writer of the files at a time, as the system's profile calls are (the login writes from the splash's thread)
        private static readonly object s_lock = new object();

        private List<string> ReadLines()
        {
            lock (s_lock)
            {
                // A missing file reads as no lines, so reads give the default and the first write
                // creates the file.
                if (!File.Exists(m_strFile))
                    return new List<string>();
                return new List<string>(File.ReadAllLines(m_strFile, Encoding.UTF8));
            }
        }

        /// <summary>
        /// Both the line and the name inside the brackets are trimmed, so "  [ Net ] " is the
        /// section Net.
        /// </summary>
        private static bool IsSection(string strLine, out string strName)
        {
            string s = strLine.Trim();
            strName = s.Length >= 2 && s[0] == '[' && s[s.Length - 1] == ']' ? s.Substring(1, s.Length - 2).Trim() : null;
            return strName != null;
        }

        private static bool IsKey(string strLine, string strKey, out string strValue)
        {
            strValue = null;
            // Only the first = splits the line, so "Url=a=b" read under key Url gives "a=b". A
            // line without = is never a key, and both key and value are trimmed.
            int n = strLine.IndexOf('=');
            if (n < 0 || string.Compare(strLine.Substring(0, n).Trim(), strKey, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            strValue = strLine.Substring(n + 1).Trim();
            return true;
        }

        /// <summary>读一个值，节或键不存在时返回 strDefault</summary>
        public string IniReadValue(string strSection, string strKey, string strDefault)
        {
            // Lines above the first header belong to no section and never match. If a section
            // header appears twice, its later block is searched too, and the first matching line
            // wins. A line "x=" returns "" rather than the default.
            bool bInSection = false;
            foreach (string strLine in ReadLines())
            {
                string strName, strValue;
                if (IsSection(strLine, out strName))
                    bInSection = string.Compare(strName, strSection, StringComparison.OrdinalIgnoreCase) == 0;
                else if (bInSection && IsKey(strLine, strKey, out strValue))
                    return strValue;
            }
            return strDefault;
        }

        public string IniReadValue(string strSection, string strKey)
        {
            return IniReadValue(strSection, strKey, "");
        }

        public string ReadString(string strSection, string strKey, string strDefault)
        {
            return IniReadValue(strSection, strKey, strDefault);
        }

        /// <summary>读一个整数，不存在或不是整数时返回 nDefault</summary>
        public int IniReadInt(string strSection, string strKey, int nDefault)
        {
            int n;
            // Parsing uses the current culture and allows surrounding spaces. Missing, empty,
            // non-numeric or out-of-range text all give nDefault.
            return int.TryParse(IniReadValue(strSection, strKey, ""), out n) ? n : nDefault;
        }

        public int ReadInteger(string strSection, string strKey, int nDefault)
        {
            return IniReadInt(strSection, strKey, nDefault);
        }

        public int ReadInt(string strSection, string strKey, int nDefault)
        {
            return IniReadInt(strSection, strKey, nDefault);
        }

        /// <summary>写一个值：键已存在时替换，否则加到节的末尾，节不存在时在文件末尾新建</summary>
        public void IniWriteValue(string strSection, string strKey, string strValue)
        {
            // The lock spans both the read and the write, so no other write can slip between them.
            // ReadLines takes the same lock again, which Monitor allows on the same thread.
            lock (s_lock)
                WriteValueLocked(strSection, strKey, strValue);
        }

        private void WriteValueLocked(string strSection, string strKey, string strValue)
        {
            List<string> lines = ReadLines();
            string strNewLine = strKey + "=" + strValue;
            // In nInsert, -1 means the section was never found and -2 means the key was replaced
            // in place. Any other value is the index where the new line goes.
            int nInsert = -1;
            bool bInSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string strName, strOld;
                if (IsSection(lines[i], out strName))
                {
                    bInSection = string.Compare(strName, strSection, StringComparison.OrdinalIgnoreCase) == 0;
                    // With repeated headers the later one resets nInsert, so a new key goes into
                    // the last block of that section.
                    if (bInSection)
                        nInsert = i + 1;
                }
                else if (bInSection)
                {
                    if (IsKey(lines[i], strKey, out strOld))
                    {
                        lines[i] = strNewLine;
                        nInsert = -2;
                        break;
                    }
                    // Blank lines don't move the insert point. Writing A/y=2 into [A], x=1, blank,
                    // [B] gives [A], x=1, y=2, blank, [B].
                    if (lines[i].Trim() != "")
                        nInsert = i + 1;
                }
            }
            if (nInsert == -1)
            {
                lines.Add("[" + strSection + "]");
                lines.Add(strNewLine);
            }
            else if (nInsert >= 0)
            {
                lines.Insert(nInsert, strNewLine);
            }
            // Encoding.UTF8 writes a byte order mark, which the UTF-8 read in ReadLines accepts.
            File.WriteAllLines(m_strFile, lines.ToArray(), Encoding.UTF8);
        }

        public void WriteString(string strSection, string strKey, string strValue)
        {
            IniWriteValue(strSection, strKey, strValue);
        }

        public void WriteValue(string strSection, string strKey, object objValue)
        {
            IniWriteValue(strSection, strKey, Convert.ToString(objValue));
        }

        public void IniWriteInt(string strSection, string strKey, int nValue)
        {
            IniWriteValue(strSection, strKey, nValue.ToString());
        }

        public void WriteInt(string strSection, string strKey, int nValue)
        {
            IniWriteValue(strSection, strKey, nValue.ToString());
        }
    }
}

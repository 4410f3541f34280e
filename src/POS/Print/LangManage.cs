/*
 * Keeps a translation table that maps words to replacement strings and applies it through
 * FindValue only while the enable flag is set. The table is stored as numbered rows in a
 * database-backed ini table whose keys are scoped to the login location, loaded when the instance
 * is built and written back by SaveConfig. Input and Output exchange it as a two-column DataTable,
 * and a single shared instance is reached through Instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZalneNex.Db;
using eldaVex.Data;
using System.Windows.Forms;
using System.Data.Common;

namespace eldaVex.POS.Print
{
    [Serializable]
    public class LangManage
    {
        /// <summary>
        /// Created lazily on the first read of Instance; the setter can swap in another object,
        /// such as one built by Copy.
        /// </summary>
        protected static LangManage m_instance = null;

        public static LangManage Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new LangManage();
                }
                return m_instance;
            }
            set { m_instance = value; }
        }

        public bool m_bUseLang = false;
        public Dictionary<string, string> m_dictLang = null;


        protected LangManage()
        {
            m_dictLang = new Dictionary<string, string>();
            LoadConfig();
        }

        public void LoadConfig()
        {
            string strText = "";
            string[] ar = null;
            int i = 0, nCount = 0;
            m_dictLang.Clear();
            // Ini is bound to the current connection and transaction, then its table is reloaded
            // so the reads below see current stored values.
            Ini.Init(DataMgrSql.Instance.Connection, DataMgrSql.Instance.Trans);
            Ini.IniDbReloadTable();
            // The current flag is the default, so a missing setting leaves m_bUseLang unchanged.
            m_bUseLang = Ini.IniDbReadTableInt(EncodeConfigWarehouse("print_lang"), m_bUseLang ? 1 : 0) > 0;
            nCount = Ini.IniDbReadTableInt(EncodeConfigWarehouse("print_lang_count"), 0);
            // Entries are numbered from 1; with a count of 3 and location 5, the keys read are
            // print_lang_5_1 through print_lang_5_3.
            for (i = 1; i <= nCount; i++)
            {
                strText = Ini.IniDbReadTableString(EncodeConfigWarehouse(i.ToString()), "");
                if (strText.StartsWith("<0") == false)
                {
                    continue;
                }
                if (strText.EndsWith(">") == false)
                {
                    continue;
                }

                // Stored entries look like "<0>key<1>value<2>" (as SaveConfig writes them);
                // splitting on the three markers gives "", key, value, "".
                ar = strText.Split(new string[] { "<0>", "<1>", "<2>" }, StringSplitOptions.None);
                // A key or value that itself contains a marker yields more than four parts, so the
                // row is dropped.
                if (ar.Length != 4)
                {
                    continue;
                }
                if (ar[1] == "")
                {
                    continue;
                }
                if (ar[2] == "")
                {
                    continue;
                }
                // When a key repeats, the first entry read wins.
                if (m_dictLang.ContainsKey(ar[1]))
                {
                    continue;
                }
                m_dictLang.Add(ar[1], ar[2]);
            }
        }

        public void SaveConfig()
        {
            Ini.Init(DataMgrSql.Instance.Connection, DataMgrSql.Instance.Trans);
            Ini.IniDbWriteInt(EncodeConfigWarehouse("print_lang"), m_bUseLang ? 1 : 0);
            // Rows are renumbered from 1 in dictionary order, and the count limits what LoadConfig
            // reads back, so any older rows above it are ignored.
            Ini.IniDbWriteInt(EncodeConfigWarehouse("print_lang_count"), m_dictLang.Count);
            int i = 1;
            string strText = "";
            foreach (KeyValuePair<string, string> each in m_dictLang)
            {
                strText = string.Format("<0>{0}<1>{1}<2>", each.Key, each.Value);
                Ini.IniDbWriteString(EncodeConfigWarehouse(i.ToString()), strText);
                i++;
            }
        }

        /// <summary>
        /// Returns the key unchanged when translation is off or the key has no entry.
        /// </summary>
        public string FindValue(string strKey)
        {
            if (m_bUseLang == false)
            {
                return strKey;
            }
            if (m_dictLang.ContainsKey(strKey) == true)
            {
                return m_dictLang[strKey];
            }
            return strKey;
        }

        /// <summary>
        /// Replaces the whole table from the grid's rows without saving it; SaveConfig persists it.
        /// Unlike LoadConfig, a repeated key is passed straight to Add, which throws
        /// ArgumentException.
        /// </summary>
        public void Input(DataTable dt)
        {
            string strKey = "", strValue = "";
            m_dictLang.Clear();
            foreach (DataRow each in dt.Rows)
            {
                strKey = each["单词"].ToString();
                strValue = each["字串"].ToString();
                if (strKey == "")
                {
                    continue;
                }
                if (strValue == "")
                {
                    continue;
                }
                m_dictLang.Add(strKey, strValue);
            }
        }

        /// <summary>
        /// Uses the same two column names that Input reads, so Output followed by Input rebuilds
        /// the table.
        /// </summary>
        public DataTable Output()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("单词", typeof(string));
            dt.Columns.Add("字串", typeof(string));
            DataRow dr;
            foreach (KeyValuePair<string, string> each in m_dictLang)
            {
                dr = dt.NewRow();
                dr["单词"] = each.Key;
                dr["字串"] = each.Value;
                dt.Rows.Add(dr);
            }
            return dt;
        }

        public LangManage Copy()
        {
            // The constructor runs LoadConfig, so the copy starts from the stored entries before
            // this instance's entries are added.
            LangManage lang = new LangManage();
            foreach (KeyValuePair<string, string> each in m_dictLang)
            {
                lang.m_dictLang.Add(each.Key, each.Value);
            }
            lang.m_bUseLang = m_bUseLang;
            return lang;
        }

        /// <summary>
        /// With login location 5 and ID "print_lang", the key is "print_lang_5_print_lang".
        /// </summary>
        public static string EncodeConfigWarehouse(string strID)
        {
            return string.Format("print_lang_{0}_{1}", SysCfg.m_nLoginLocationID, strID);
        }
    }
}

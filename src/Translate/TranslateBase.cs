/*
 * Loads one UI translation file and applies it to WinForms and DevExpress ribbon controls. The
 * file is chosen by the _trans_LANG entry in default.ini under the application's Translate folder
 * and is read into a map of sections. A lazily built shared instance performs the load on first
 * access, and Reload clears the map and reads the file again. Forms, controls and enum values are
 * matched to entries by the part of their name before the first underscore: a form's prefix picks
 * the section, and each control's prefix plus ".Text" or ".Tips" picks the entry. Lookups that
 * find nothing leave the existing text unchanged, and TranslateFiles separately lists the .lang
 * files found there with their display names.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using ZalneNex.Utility;

namespace eldaVex.Translate
{
    public class TranslateBase
    {
        /// <summary>
        /// Shared instance that the Instance getter creates and loads; the setter can replace it,
        /// and a replacement is not loaded automatically.
        /// </summary>
        private static TranslateBase instance;
        protected const string TRANS_PREFIX_TAG = "_trans_";
        public string m_strTranslatePath;
        protected string m_strDefaultLanguage;
        /// <summary>
        /// Maps a section name (the text inside [ ] in the language file) to that section's
        /// key/value pairs, e.g. [frmMain] followed by btnOk.Text=OK gives
        /// m_dictTransData["frmMain"]["btnOk.Text"] == "OK".
        /// </summary>
        protected Dictionary<string, Dictionary<string, string>> m_dictTransData;

        /// <summary>
        /// Cache for TranslateFiles; null means it has not been built yet, and Reload sets it back
        /// to null.
        /// </summary>
        private List<KeyValuePairEx<string, string>> lsTransFiles;

        public TranslateBase()
        {
            m_strTranslatePath = "";
            m_strDefaultLanguage = "";
            m_dictTransData = new Dictionary<string, Dictionary<string, string>>();
        }

        /// <summary>
        /// The first access builds the instance and loads the default language file, so the
        /// Translate folder is read at that point.
        /// </summary>
        public static TranslateBase Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TranslateBase();
                    instance.LoadFromFileInModeFile();
                }
                return instance;
            }
            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// Holds the file name read from default.ini, or empty when default.ini names none, the
        /// named file does not exist or it is over the size limit.
        /// </summary>
        public string DefaultLanguageFile
        {
            get
            {
                return m_strDefaultLanguage;
            }
        }

        private void LoadFromFileInModeFile()
        {
            m_strTranslatePath = App.GetAppParentFullPath() + "\\Translate\\";
            // When default.ini names no language, nothing is loaded and every lookup returns its
            // input.
            m_strDefaultLanguage = GetFileDefaultLang();

            if (String.IsNullOrEmpty(m_strDefaultLanguage))
                return;

            String strTranslateFile = String.Format("{0}\\{1}", m_strTranslatePath, m_strDefaultLanguage);

            FileInfo fi = new FileInfo(strTranslateFile);
            if (!fi.Exists)
            {
                m_strDefaultLanguage = "";
                return;
            }
            // A file over 100 KB (102,400 bytes) is refused the same way as a missing one: the
            // language is cleared, so DefaultLanguageFile reports none.
            if (fi.Length > 1024 * 100)
            {
                m_strDefaultLanguage = "";
                return;
            }

            string[] strAll = File.ReadAllLines(strTranslateFile);

            Dictionary<string, string> dictData = null;
            foreach (string strLine in strAll)
            {
                // TrimStart with an empty array strips leading whitespace, so indented comments
                // and headers are still recognised; trailing spaces are kept and end up in keys or
                // values.
                string strData = strLine.TrimStart(new char[0]);
                if (strData.StartsWith("--"))
                    continue;
                if (strData.StartsWith("#"))
                    continue;
                // The greedy capture runs to the last ']' on the line, so "[frmMain]" gives
                // frmMain. An empty header "[]" is skipped without changing dictData, so the
                // entries after it go into the previous section. A repeated header reopens the
                // existing section and merges into it.
                Match mt = Regex.Match(strData, @"^\[(.*)\]");
                if (mt.Success)
                {
                    string strNAME = mt.Groups[1].Value;
                    if (String.IsNullOrEmpty(strNAME))
                        continue;
                    if (!m_dictTransData.TryGetValue(strNAME, out dictData))
                    {
                        dictData = new Dictionary<string, string>();
                        m_dictTransData.Add(strNAME, dictData);
                    }
                    continue;
                }
                // Entries before the first section header have no section to go into and are
                // dropped.
                if (dictData == null)
                    continue;

                // The greedy first group splits at the last '=': "a=b=c" gives key "a=b" and value
                // "c", so a value never contains '='. Lines without '=' are ignored.
                mt = Regex.Match(strData, @"^(.*)=(.*)");
                if (mt.Success == false)
                    continue;
                string strVariable = mt.Groups[1].Value;
                if (String.IsNullOrEmpty(strVariable))
                    continue;

                // A repeated key in one section replaces the earlier value.
                dictData[strVariable] = mt.Groups[2].Value;
            }
        }

        private string GetFileDefaultLang()
        {
            string strDefaultLang = "";
            string strPath = App.GetAppParentFullPath() + "\\Translate\\";
            string strFile = strPath + "default.ini";

            FileInfo fi = new FileInfo(strFile);
            if (!fi.Exists)
                return strDefaultLang;

            string strData = File.ReadAllText(strFile);
            // The captured value runs to the end of the LANG line and is trimmed.
            Match mt = Regex.Match(strData, @"_trans_LANG=(.*)");
            // The search covers the whole file, so the first _trans_LANG= anywhere counts; '.'
            // also matches '\r', which Trim removes.
            if (mt.Success)
                strDefaultLang = mt.Groups[1].Value.Trim();
            return strDefaultLang;
        }

        public void Reload()
        {
            // Clearing first is needed so sections left from the previous load are not merged
            // into the new one.
            m_dictTransData.Clear();
            LoadFromFileInModeFile();
            // Dropping the cache makes the next read of TranslateFiles rebuild the list from disk.
            lsTransFiles = null;
        }

        /// <summary>
        /// Children are translated before the control itself, depth first. Status bars and ribbons
        /// are handed to their own methods and return early, so their child controls are not walked
        /// here.
        /// </summary>
        protected virtual void TranslateCtrl(System.Windows.Forms.Control ctrl, Dictionary<string, string> transData)
        {
            if (ctrl is DevExpress.XtraBars.Ribbon.RibbonStatusBar)
            {
                TranslateStatus(ctrl as DevExpress.XtraBars.Ribbon.RibbonStatusBar, transData);
                return;
            }
            else if (ctrl is DevExpress.XtraBars.Ribbon.RibbonControl)
            {
                TranslateRibbon(ctrl as DevExpress.XtraBars.Ribbon.RibbonControl, transData);
                return;
            }

            string strTransName = "";
            foreach (System.Windows.Forms.Control c in ctrl.Controls)
            {
                TranslateCtrl(c, transData);
            }

            // BackgroundPanel keeps its own text, but its children were already handled by the
            // loop above.
            if (ctrl.Name == "BackgroundPanel")
                return;

            // The result is false only for an empty name, so only unnamed controls are skipped
            // here. A name with no underscore gives an empty prefix, and the keys ".Text" and
            // ".Tips" are looked up for it.
            if (!GetControlName(ctrl.Name,out strTransName))
                return;

            string strKey = strTransName + ".Text";
            if (transData.ContainsKey(strKey))
            {
                ctrl.Text = transData[strKey];
            }

            strKey = strTransName + ".Tips";
            // Tips apply only to DevExpress editors that already have a SuperTip, and the text
            // goes into its first item.
            if (transData.ContainsKey(strKey) && ctrl is DevExpress.XtraEditors.BaseControl)
            {
                if ((ctrl as DevExpress.XtraEditors.BaseControl).SuperTip != null)
                    ((ctrl as DevExpress.XtraEditors.BaseControl).SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text = transData[strKey];
            }
        }

        /// <summary>
        /// Walks only the bar's item links and uses each BarItem's name prefix for its Caption and
        /// tooltip, with the same key scheme as TranslateCtrl.
        /// </summary>
        protected virtual void TranslateStatus(DevExpress.XtraBars.Ribbon.RibbonStatusBar ctrl, Dictionary<string, string> transData)
        {
            foreach (DevExpress.XtraBars.BarItemLink l in ctrl.ItemLinks)
            {
                DevExpress.XtraBars.BarItem item = l.Item;
                string strTransName = "";
                if (!GetControlName(item.Name, out strTransName))
                    continue;

                string strKey = strTransName + ".Text";
                if (transData.ContainsKey(strKey))
                {
                    item.Caption = transData[strKey];
                }

                strKey = strTransName + ".Tips";
                if (transData.ContainsKey(strKey) && item.SuperTip != null)
                {
                    (item.SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text = transData[strKey];
                }
            }
        }

        /// <summary>
        /// Works on three levels: page text, group text, then the captions and tooltips of the item
        /// links in each group. A page or group with an empty name keeps its text, but its groups
        /// and items are still processed.
        /// </summary>
        protected virtual void TranslateRibbon(DevExpress.XtraBars.Ribbon.RibbonControl ctrl, Dictionary<string, string> transData)
        {
            foreach (DevExpress.XtraBars.Ribbon.RibbonPage page in ctrl.Pages)
            {
                string strTransName = "";
                string strKey;
                if (GetControlName(page.Name, out strTransName))
                {
                    strKey = strTransName + ".Text";
                    if (transData.ContainsKey(strKey))
                    {
                        page.Text = transData[strKey];
                    }
                }

                foreach (DevExpress.XtraBars.Ribbon.RibbonPageGroup pg in page.Groups)
                {
                    if (GetControlName(pg.Name, out strTransName))
                    {
                        strKey = strTransName + ".Text";
                        if (transData.ContainsKey(strKey))
                        {
                            pg.Text = transData[strKey];
                        }
                    }

                    foreach (DevExpress.XtraBars.BarItemLink l in pg.ItemLinks)
                    {
                        DevExpress.XtraBars.BarItem item = l.Item;
                        if (!GetControlName(item.Name, out strTransName))
                            continue;
                        strKey = strTransName + ".Text";
                        if (transData.ContainsKey(strKey))
                        {
                            item.Caption = transData[strKey];
                        }

                        strKey = strTransName + ".Tips";
                        if (transData.ContainsKey(strKey) && item.SuperTip != null)
                        {
                            (item.SuperTip.Items[0] as DevExpress.Utils.ToolTipItem).Text= transData[strKey];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The form's prefix picks the section, e.g. a form named frmMain_X uses [frmMain]. A form
        /// name without an underscore gives an empty prefix, and no section can have an empty name,
        /// so the form is left unchanged.
        /// </summary>
        public virtual void TranslateForm(System.Windows.Forms.Form form)
        {
            string strTransName = "";
            if (!GetControlName(form.Name, out strTransName))
                return;
            if (!m_dictTransData.ContainsKey(strTransName))
                return;
            
            TranslateCtrl(form, m_dictTransData[strTransName]);
        }

        public virtual string TranslateText(System.Windows.Forms.Form form, TranslateVariable tsType, String strText)
        {
            string strTransName = "";
            if (!GetControlName(form.Name, out strTransName))
                return strText;

            return TranslateText(strTransName, tsType, strText);
        }

        /// <summary>
        /// Uses the shared "_param_" section for text that is not tied to a form.
        /// </summary>
        public virtual string TranslateText(TranslateVariable tsType, String strText)
        {
            string strTransName = "_param_";
            return TranslateText(strTransName, tsType, strText);
        }

        /// <summary>
        /// strTransName first names the section and is then reused for the entry key derived from
        /// the enum value's name. For example, a tsType named Msg_Save looks up key Msg. An enum
        /// name without an underscore gives an empty key, which the loader never stores, so strText
        /// comes back unchanged.
        /// </summary>
        public virtual string TranslateText(string strTransName, TranslateVariable tsType, String strText)
        {
            Dictionary<string, string> dictData;
            if (!m_dictTransData.ContainsKey(strTransName))
                return strText;

            dictData = m_dictTransData[strTransName];
            if (!GetControlName(tsType.ToString(), out strTransName))
                return strText;
            if (dictData.ContainsKey(strTransName))
            {
                strText = dictData[strTransName];
            }
            return strText;
        }

        /// <summary>
        /// The lazy (.*?) stops at the first underscore: "btnOk_Main" gives "btnOk" and "_x" gives
        /// "". The return value only reports whether strName is non-empty, not whether an
        /// underscore was found.
        /// </summary>
        public bool GetControlName(string strName, out string strTransName)
        {
            strTransName = "";
            Match mTransName = Regex.Match(strName, @"(.*?)_.*");
            if (mTransName.Success)
            {
                strTransName = mTransName.Groups[1].Value;
            }
            return !String.IsNullOrEmpty(strName);
        }

        /// <summary>
        /// Built once and cached until Reload. It creates the Translate folder if it is missing,
        /// then reads each *.lang file whole and leaves out files with no _trans_LANG= line. The
        /// key is the file name without its extension, and the value is the trimmed display name.
        /// </summary>
        public List<KeyValuePairEx<string, string>> TranslateFiles
        {
            get
            {
                if (lsTransFiles == null)
                {
                    lsTransFiles = new List<KeyValuePairEx<string, string>>();
                    String strTransPath = App.GetAppParentFullPath() + "\\Translate\\";
                    DlFile.CreateDir(strTransPath);
                    String[] strTransFiles = Directory.GetFiles(strTransPath, @"*.lang");
                    String strData = "";
                    Match mt;

                    foreach (String strFile in strTransFiles)
                    {
                        strData = File.ReadAllText(strFile);
                        // Same capture as default.ini: everything after "_trans_LANG="
                        // up to end of line, trimmed, becomes the display value.
                        mt = Regex.Match(strData, @"_trans_LANG=(.*)");
                        if (mt.Success)
                        {
                            String strVal = mt.Groups[1].Value.Trim();
                            String strKey = Path.GetFileNameWithoutExtension(strFile);
                            bool bExists = false;
                            foreach (KeyValuePairEx<string, string> kp in lsTransFiles)
                            {
                                // A file is skipped when its name or its display name is already
                                // listed, so the first one in Directory.GetFiles order wins, and
                                // that order is not guaranteed.
                                if (kp.Key == strKey || kp.Value == strVal)
                                {
                                    bExists = true;
                                    break;
                                }
                            }
                            if (!bExists)
                                lsTransFiles.Add(new KeyValuePairEx<string, string>(strKey, strVal));
                        }
                    }
                }
                return lsTransFiles;
            }
        }
    }
}

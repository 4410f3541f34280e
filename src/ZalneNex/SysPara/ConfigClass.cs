/*
 * Replaces one appSettings value in the program's config file and saves it.
 */
using System;
using System.Configuration;

namespace ZalneNex.SysPara
{
    /// <summary>写程序配置文件（程序名.exe.config）appSettings 中的设置，由 Dev.AppCfg 读出</summary>
    public static class ConfigClass
    {
        public static void WriteConfig(string strKey, object objValue)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            // Remove followed by Add replaces an existing key, and Remove does nothing when the
            // key is absent. Convert.ToString stores a null objValue as an empty string.
            settings.Remove(strKey);
            settings.Add(strKey, Convert.ToString(objValue));
            config.Save(ConfigurationSaveMode.Modified);
            // This is cleared only after Save returns, so a failed save leaves it as it was.
            // ConfigurationManager.AppSettings keeps its own copy, which does not reread the file.
            Dev.AppCfg.m_Config = null;
        }
    }
}

/*
 * Reads appSettings values from the program's config file. The loaded Configuration is cached in
 * m_Config until it is cleared.
 */
using System.Configuration;

namespace ZalneNex.Dev
{
    /// <summary>程序配置文件（程序名.exe.config）appSettings 中的设置，由 SysPara.ConfigClass 写入</summary>
    public static class AppCfg
    {
        /// <summary>读入的配置文件；ConfigClass 写入后清空，下次读时重读（Mono 的 RefreshSection 不重读 AppSettings）</summary>
        internal static Configuration m_Config;

        /// <summary>读一个设置，没有时返回 strDefault</summary>
        public static string Read(string strKey, string strDefault)
        {
            // Loads the file only when m_Config is null, so clearing it makes the next Read reload
            // from disk.
            if (m_Config == null)
                m_Config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationElement setting = m_Config.AppSettings.Settings[strKey];
            return setting == null ? strDefault : setting.Value;
        }
    }
}

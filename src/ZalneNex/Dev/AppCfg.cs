using System.Configuration;

namespace ZalneNex.Dev
{
    /// <summary>程序配置文件（程序名.exe.config）appSettings 中的设置，由 SysPara.ConfigClass 写入</summary>
    public static class AppCfg
    {
        /// <summary>读一个设置，没有时返回 strDefault</summary>
        public static string Read(string strKey, string strDefault)
        {
            return ConfigurationManager.AppSettings[strKey] ?? strDefault;
        }
    }
}

/*
 * Reads and writes appSettings entries in this executable's configuration file through one shared
 * instance. Each call opens the file afresh. A write adds the key if it is absent or replaces its
 * value, saves only what was modified, then refreshes the appSettings section so later
 * ConfigurationManager reads see the new value.
 */
using System.Configuration;

namespace ObdaTix.ManageSystem.ClientApplication
{
    /// <summary>
    /// 客户端配置：读写本程序 exe 配置文件的 appSettings（与 SRHttpRequestHelper 读取 IP 的方式相同）
    /// </summary>
    public class SRConfig
    {
        public static readonly SRConfig Instance = new SRConfig();

        /// <summary>
        /// A missing key gives null.
        /// </summary>
        public string GetAppString(string strKey)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationElement e = config.AppSettings.Settings[strKey];
            return e == null ? null : e.Value;
        }

        public void SetAppString(string strKey, string strValue)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[strKey] == null)
                config.AppSettings.Settings.Add(strKey, strValue);
            else
                config.AppSettings.Settings[strKey].Value = strValue;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}

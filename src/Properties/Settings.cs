/*
 * Keeps a single per-user string setting that holds the saved IP addresses.
 */
using System.Configuration;

namespace 专业数字影院音频处理器.Properties
{
    /// <summary>
    /// 用户设置, 保存在用户配置文件中
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one shared instance, so it can be used from several threads at
        /// once.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        //已保存的IP地址列表, 以#分隔
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IpStr
        {
            get { return (string)this["IpStr"]; }
            set { this["IpStr"] = value; }
        }
    }
}

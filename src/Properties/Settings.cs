/*
 * Stores one user-scoped IP string through .NET application settings, reached through a single
 * shared thread-synchronized instance.
 */
using System.Configuration;

namespace QSFP_DD_LPBK.Properties
{
    /// <summary>
    /// User settings: the board's IP address that last connected
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so calls from different threads are serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string IP
        {
            get { return (string)this["IP"]; }
            set { this["IP"] = value; }
        }
    }
}

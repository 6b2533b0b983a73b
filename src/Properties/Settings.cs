/*
 * Holds one user-scoped boolean setting, which defaults to true, behind a single shared instance
 * that callers reach through Default.
 */
namespace DrasaNex.Properties
{
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("True")]
        public bool AutoInstallUpdatesAfterDownload
        {
            // The key must equal the property name, because the base class registers each setting
            // under that name.
            get { return (bool)this["AutoInstallUpdatesAfterDownload"]; }
            set { this["AutoInstallUpdatesAfterDownload"] = value; }
        }
    }
}

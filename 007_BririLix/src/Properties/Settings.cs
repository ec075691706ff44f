namespace BririLix.Properties
{
    /// <summary>
    /// The user's own settings of the program, kept between runs: the skin chosen in the main window.
    /// </summary>
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string SkinName
        {
            get { return (string)this["SkinName"]; }
            set { this["SkinName"] = value; }
        }
    }
}

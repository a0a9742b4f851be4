namespace GARSANOR.Properties
{
    /// <summary>
    /// The program's user settings. Functions reads them; SettingsScreen edits and saves them.
    /// An empty folder means the default folder that Functions works out.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost,1433;Initial Catalog=GARSANOR;User ID=garsanor;Password=garsanor")]
        public string SqlConnStr
        {
            get { return ((string)(this["SqlConnStr"])); }
            set { this["SqlConnStr"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string GarsanorFolder
        {
            get { return ((string)(this["GarsanorFolder"])); }
            set { this["GarsanorFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DatabaseFolder
        {
            get { return ((string)(this["DatabaseFolder"])); }
            set { this["DatabaseFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackupFolder
        {
            get { return ((string)(this["BackupFolder"])); }
            set { this["BackupFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TempFolder
        {
            get { return ((string)(this["TempFolder"])); }
            set { this["TempFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CloudFolder
        {
            get { return ((string)(this["CloudFolder"])); }
            set { this["CloudFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        public string LoginUserName
        {
            get { return ((string)(this["LoginUserName"])); }
            set { this["LoginUserName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("garsanor")]
        public string LoginPassword
        {
            get { return ((string)(this["LoginPassword"])); }
            set { this["LoginPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SupportMailPassword
        {
            get { return ((string)(this["SupportMailPassword"])); }
            set { this["SupportMailPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TestMailPassword
        {
            get { return ((string)(this["TestMailPassword"])); }
            set { this["TestMailPassword"] = value; }
        }
    }
}

using System;
using System.Data.SqlClient;
using System.IO;
using GARSANOR.Properties;

namespace GARSANOR
{
    /// <summary>
    /// The connection string and folders the program works with, read from the program's settings
    /// each time they are asked for, so a value saved in SettingsScreen is seen at once. A folder
    /// left empty in the settings lies under the shared folder. Every folder ends in a separator.
    /// </summary>
    public static class Functions
    {
        public static string SqlConnStr
        {
            get { return Settings.Default.SqlConnStr; }
        }

        /// <summary>
        /// The shared folder; empty in the settings means GARSANOR under the user's local
        /// application data.
        /// </summary>
        public static string GarsanorFolder
        {
            get
            {
                string folder = Settings.Default.GarsanorFolder;
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GARSANOR");
                return WithSeparator(folder);
            }
        }

        public static string DatabaseFolder
        {
            get { return Folder(Settings.Default.DatabaseFolder, "Database"); }
        }

        public static string BackupFolder
        {
            get { return Folder(Settings.Default.BackupFolder, "Backup"); }
        }

        public static string TempFolder
        {
            get { return Folder(Settings.Default.TempFolder, "Temp"); }
        }

        /// <summary>
        /// The local folder a cloud-storage client uploads; Database.Dropbox copies the newest
        /// backup there.
        /// </summary>
        public static string CloudFolder
        {
            get { return Folder(Settings.Default.CloudFolder, "Cloud"); }
        }

        /// <summary>
        /// The same check ClassExternal.IsServerConnected makes: the SQL connection opens.
        /// </summary>
        public static bool IsSQLConnected()
        {
            try
            {
                return ClassExternal.IsServerConnected();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the shared folder can be reached.
        /// </summary>
        public static bool IsServerConnected()
        {
            return Directory.Exists(GarsanorFolder);
        }

        private static string Folder(string setting, string name)
        {
            if (string.IsNullOrEmpty(setting))
                setting = GarsanorFolder + name;
            return WithSeparator(setting);
        }

        private static string WithSeparator(string folder)
        {
            if (!folder.EndsWith(Path.DirectorySeparatorChar.ToString()) && !folder.EndsWith("/"))
                folder += Path.DirectorySeparatorChar;
            return folder;
        }
    }
}

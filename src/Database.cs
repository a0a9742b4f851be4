using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace GARSANOR
{
    /// <summary>
    /// Backs the database up: the server writes a full backup into the backup folder, that folder
    /// is zipped into the database folder, and Dropbox copies the newest zip to the cloud-storage
    /// folder. Neither method throws: success and failure are written to the log.
    /// </summary>
    public static class Database
    {
        /// <summary>
        /// Has the server write a full backup of the connection string's Initial Catalog to
        /// BackupFolder + name + ".bak" (WITH INIT replaces the previous backup in that file), then
        /// zips the backup folder into DatabaseFolder as name_yyyy-MM-dd_HH-mm-ss.zip. The server
        /// itself opens the backup path, so the backup folder must be one it can write to.
        /// </summary>
        public static void Backup()
        {
            try
            {
                string name = new SqlConnectionStringBuilder(ClassExternal.DBConnStr).InitialCatalog;
                string backupFile = Functions.BackupFolder + name + ".bak";
                Directory.CreateDirectory(Functions.BackupFolder);
                Directory.CreateDirectory(Functions.DatabaseFolder);
                // ExecuteSQL runs text only, so the name and the path are quoted here.
                string sql = "BACKUP DATABASE [" + name.Replace("]", "]]") + "] TO DISK = N'" + backupFile.Replace("'", "''") + "' WITH INIT";
                if (!ClassExternal.ExecuteSQL(sql))
                {
                    Logging.Log("Backup was unsuccessful: " + ClassExternal.Message);
                    return;
                }
                string zipName = name + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".zip";
                Compress.MainZip(Functions.DatabaseFolder, zipName);
                Logging.Log("Backup successful: " + Functions.DatabaseFolder + zipName);
            }
            catch (Exception ex)
            {
                Logging.Log("Backup was unsuccessful: " + ex.Message);
            }
        }

        /// <summary>
        /// Copies the newest zip of DatabaseFolder into CloudFolder, the folder a cloud-storage
        /// client uploads, replacing a copy of the same name.
        /// </summary>
        public static void Dropbox()
        {
            try
            {
                FileInfo newest = new DirectoryInfo(Functions.DatabaseFolder).GetFiles("*.zip").OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
                if (newest == null)
                {
                    Logging.Log("Dropbox: no backup to copy in " + Functions.DatabaseFolder);
                    return;
                }
                SaveTo.FileCopy(newest.FullName, Functions.CloudFolder + newest.Name);
                Logging.Log("Dropbox: copied " + newest.Name + " to " + Functions.CloudFolder);
            }
            catch (Exception ex)
            {
                Logging.Log("Dropbox was unsuccessful: " + ex.Message);
            }
        }
    }
}

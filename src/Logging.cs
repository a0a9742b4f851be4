using System;
using System.IO;

namespace GARSANOR
{
    /// <summary>
    /// Appends time-stamped lines to GARSANOR.log in the shared folder. A line that cannot be
    /// written is dropped: logging never throws into its caller.
    /// </summary>
    public static class Logging
    {
        private static readonly object padlock = new object();

        public static string LogFile
        {
            get { return Functions.GarsanorFolder + "GARSANOR.log"; }
        }

        public static void Log(string text)
        {
            try
            {
                lock (padlock)
                {
                    Directory.CreateDirectory(Functions.GarsanorFolder);
                    File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}

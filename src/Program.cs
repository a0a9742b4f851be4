/*
 * Starts the program in one of two modes chosen by the command line. With any argument it runs
 * Database.Backup then Database.Dropbox for each "-backup" flag and ends without a window. With
 * none it starts a one-second timer with an empty handler, hooks exception and exit handlers, then
 * shows SplashScreen. Closing the app logs and repeats the same backup pair.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Security.Principal;
using System.Data.Linq;
using System.Timers;


namespace GARSANOR
{
    static class Program
    {

        static System.Timers.Timer aTimer;
        private static void aTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
        }
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            Logging.Log("Application Exited");
            Database.Backup();
            Database.Dropbox();
        }
        [STAThread]
        static void Main()
        {
            try
            {
                string[] args = Environment.GetCommandLineArgs();
                // GetCommandLineArgs puts the executable path at index 0, so a length above one
                // means at least one user argument; "app -x" therefore shows no UI and backs up
                // nothing.
                if (args.Length > 1)
                {
                    // A repeated "-backup" flag runs both steps again for each copy.
                    foreach (String s1 in args)
                    {
                        if (s1.Equals("-backup"))
                        {
                            Database.Backup();
                            Database.Dropbox();
                        }
                    }
                }
                else
                {
                    aTimer = new System.Timers.Timer();
                    aTimer.Elapsed += new ElapsedEventHandler(aTimer_Elapsed);
                    aTimer.Interval = 1000;
                    /*
                    * Gets or sets a Boolean value indicating whether the System.Timers.Timer
                    * should raise the System.Timers.Timer.Elapsed event. true if the System.Timers.Timer
                    * should raise the Elapsed event; otherwise, false. The default is false.
                    */
                    aTimer.Enabled = true;
                    Application.ThreadException += new ThreadExceptionEventHandler(App_ThreadException);
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(App_UnhandledException);
                    // Registered before Application.Run, so the backup pair runs once the message
                    // loop ends.
                    Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new SplashScreen());
                }
            }
            catch (Exception ex)
            {
                // Any startup failure is logged and ends the process with exit code 1.
                Logging.Log("Startup failed: " + ex.Message);
                System.Environment.Exit(1);
            }
        }
        /// <summary>
        /// Only shows a fixed message; the exception is not logged.
        /// </summary>
        static void App_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show("Thread Exception");
        }
        static void App_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show("Unhandled Exception");
        }
    }
}

using System;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// The form the message loop runs on. It shows briefly, then hides itself and shows
    /// MainScreen. It never closes: closing it would end the message loop, so the program ends
    /// when MainScreen_FormClosed calls Application.Exit.
    /// </summary>
    public partial class SplashScreen : Form
    {
        private MainScreen mainScreen;

        public SplashScreen()
        {
            InitializeComponent();
        }

        private void SplashScreen_Shown(object sender, EventArgs e)
        {
            this.timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            this.timer.Stop();
            this.Hide();
            mainScreen = new MainScreen();
            mainScreen.Show();
        }
    }
}

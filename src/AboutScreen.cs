using System;
using System.Reflection;
using System.Windows.Forms;

namespace GARSANOR
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public partial class AboutScreen : Form
    {
        public AboutScreen()
        {
            InitializeComponent();
            this.lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

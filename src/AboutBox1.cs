using System;
using System.Reflection;
using System.Windows.Forms;

namespace PingNotify
{
    public partial class AboutBox1 : System.Windows.Forms.Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            this.versionLabel.Text = String.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// PingNotify keeps one AboutBox1 and shows it again on each Help > About, so closing it
        /// by the user only hides it.
        /// </summary>
        private void AboutBox1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}

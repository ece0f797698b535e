using System;
using System.Reflection;
using System.Windows.Forms;

namespace ChangeDPI
{
    public partial class FrmAbout : Form
    {
        // The program has no registration: this stays false, and the free version's limits stay.
        public bool bReged;

        public FrmAbout()
        {
            InitializeComponent();
            lbName.Text = GetProductName();
            lbVersion.Text = GetProductVersion();
        }

        public string GetProductName()
        {
            return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(typeof(FrmAbout).Assembly, typeof(AssemblyProductAttribute))).Product;
        }

        public string GetProductVersion()
        {
            return " V" + typeof(FrmAbout).Assembly.GetName().Version.ToString(3);
        }

        private void FrmAbout_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FrmMain keeps one instance and shows it again, so the user's close only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}

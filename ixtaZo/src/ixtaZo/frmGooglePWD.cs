using System;
using System.Windows.Forms;

namespace ixtaZo
{
    /// <summary>
    /// Asks for the Google account. OK saves it (the password encrypted, as the settings dialog
    /// does); Cancel saves nothing.
    /// </summary>
    public partial class frmGooglePWD : Form
    {
        public frmGooglePWD()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Google_User = txtUserName.Text.Trim();
            Properties.Settings.Default.Google_Password = Connect.basicEncrypt(txtPassword.Text.Trim());
            Properties.Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}

using System;
using System.Globalization;
using System.Windows.Forms;
using Contacts.Controls;
using Google.Contacts;
using Google.GData.Client;

namespace ixtaZo
{
    /// <summary>
    /// The main window: a menu bar whose pages show the panels (the Gmail panel, the contacts),
    /// and the button that opens the settings. The saved menu and button settings are applied at
    /// start.
    /// </summary>
    public partial class Toolbar : Form
    {
        public Toolbar()
        {
            InitializeComponent();
        }

        private void Toolbar_Load(object sender, EventArgs e)
        {
            navigateBar1.NavigateBarColorTable = DefDesign.convertTemp(Properties.Settings.Default.Nav_Template);
            navigateBar1.BackColor = Properties.Settings.Default.Nav_BackColor;
            navigateBar1.RightToLeft = Properties.Settings.Default.Nav_RigthLeft;
            btnSettings.ButtonTheme = Properties.Settings.Default.Btn_Template;
            btnSettings.ThemeColor = Properties.Settings.Default.Btn_Color;
            btnSettings.ForeColor = Properties.Settings.Default.Btn_TextColor;
            LoadContacts();
        }

        /// <summary>
        /// Each contact of the saved account becomes an item of the contacts page. With no saved
        /// account there is nothing to read yet.
        /// </summary>
        private void LoadContacts()
        {
            if (Properties.Settings.Default.Google_User == "")
                return;
            try
            {
                foreach (Contact contact in Connect.GetContacts())
                    flpContacts.Controls.Add(new SmallProfileListItem(contact));
            }
            catch (GDataRequestException excpt)
            {
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, "Cannot read the contacts.\r\n{0}", excpt.Message));
            }
        }

        public void NavigateUrl(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception excpt)
            {
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, "Cannot navigate to {0}.\r\n{1}", url, excpt.Message));
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            DefDesign settings = new DefDesign();
            settings.ShowDialog(this);
        }
    }
}

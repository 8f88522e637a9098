using System.Windows.Forms;

namespace ixtaZo
{
    /// <summary>
    /// The contact's profile: its name, then each of its filled fields in the order of Contact_Fields.
    /// </summary>
    public partial class frmContact : Form
    {
        public frmContact(Google.Contacts.Contact contact)
        {
            InitializeComponent();
            this.Text = contact.Title;
            lblName.Text = contact.Title;
            foreach (string fieldName in Properties.Settings.Default.Contact_Fields)
            {
                string value = Connect.GetUserProperty(contact, fieldName);
                if (value != "")
                    lvFields.Items.Add(new ListViewItem(new string[] { fieldName, value }));
            }
        }
    }
}

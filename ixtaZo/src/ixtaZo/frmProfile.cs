using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

namespace ixtaZo
{
    /// <summary>
    /// The Facebook user's profile: name, picture and the profile fields that Facebook holds.
    /// </summary>
    public partial class frmProfile : Form
    {
        public frmProfile(Facebook.Entity.User user)
        {
            InitializeComponent();
            this.Text = user.Name;
            lblName.Text = user.Name;
            try
            {
                picUser.Load(user.PictureUrl.ToString());
            }
            catch (WebException)
            {
                picUser.Image = Properties.Resources.sig_shadow;
            }
            foreach (KeyValuePair<string, string> field in user.ProfileFields)
                lvFields.Items.Add(new ListViewItem(new string[] { field.Key, field.Value }));
        }
    }
}

using System.Windows.Forms;

namespace ixtaZo
{
    public class frmProfile : Form
    {
        public frmProfile(Facebook.Entity.User user)
        {
        }
    }
}

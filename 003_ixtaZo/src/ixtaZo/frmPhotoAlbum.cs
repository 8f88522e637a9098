using System.Windows.Forms;

namespace ixtaZo
{
    public class frmPhotoAlbum : Form
    {
        public string UserId { get; set; }
    }
}

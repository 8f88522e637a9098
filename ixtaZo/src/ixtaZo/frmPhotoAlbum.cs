using System;
using System.Drawing;
using System.Windows.Forms;
using Facebook.Components;
using Facebook.Entity;

namespace ixtaZo
{
    /// <summary>
    /// The Facebook photo albums of the user UserId, and the photos of the album picked.
    /// </summary>
    public partial class frmPhotoAlbum : Form
    {
        private FacebookService facebook = new FacebookService(Properties.Settings.Default.Facebook_ServerUrl);

        public frmPhotoAlbum()
        {
            InitializeComponent();
        }

        public string UserId { get; set; }

        private void frmPhotoAlbum_Load(object sender, EventArgs e)
        {
            foreach (Album album in facebook.GetPhotoAlbums(UserId))
                lstAlbums.Items.Add(album);
        }

        private void lstAlbums_SelectedIndexChanged(object sender, EventArgs e)
        {
            flpPhotos.Controls.Clear();
            Album album = lstAlbums.SelectedItem as Album;
            if (album == null)
                return;
            foreach (Photo photo in facebook.GetPhotos(album.AlbumId))
            {
                PictureBox picture = new PictureBox();
                picture.Size = new Size(120, 90);
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                picture.Load(photo.PictureUrl.ToString());
                flpPhotos.Controls.Add(picture);
            }
        }
    }
}

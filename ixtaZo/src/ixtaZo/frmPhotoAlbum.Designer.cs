namespace ixtaZo
{
    partial class frmPhotoAlbum
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstAlbums = new System.Windows.Forms.ListBox();
            this.flpPhotos = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lstAlbums
            // 
            this.lstAlbums.DisplayMember = "Name";
            this.lstAlbums.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstAlbums.FormattingEnabled = true;
            this.lstAlbums.Name = "lstAlbums";
            this.lstAlbums.Size = new System.Drawing.Size(150, 300);
            this.lstAlbums.TabIndex = 0;
            this.lstAlbums.SelectedIndexChanged += new System.EventHandler(this.lstAlbums_SelectedIndexChanged);
            // 
            // flpPhotos
            // 
            this.flpPhotos.AutoScroll = true;
            this.flpPhotos.BackColor = System.Drawing.Color.White;
            this.flpPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPhotos.Name = "flpPhotos";
            this.flpPhotos.TabIndex = 1;
            // 
            // frmPhotoAlbum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 300);
            this.Controls.Add(this.flpPhotos);
            this.Controls.Add(this.lstAlbums);
            this.Icon = global::ixtaZo.Properties.Resources.logoclean;
            this.Name = "frmPhotoAlbum";
            this.Text = global::ixtaZo.Properties.Resources.FACEBOOK_ALBUM_OpenAlbum;
            this.Load += new System.EventHandler(this.frmPhotoAlbum_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstAlbums;
        private System.Windows.Forms.FlowLayoutPanel flpPhotos;
    }
}

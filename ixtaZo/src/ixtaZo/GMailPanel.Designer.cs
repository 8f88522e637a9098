namespace ixtaZo
{
    partial class GMailPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LookUser = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.PictureBox();
            this.btnFacebookDropDown = new System.Windows.Forms.PictureBox();
            this.btnFacebookAlbum = new System.Windows.Forms.PictureBox();
            this.btnSkypeDropDown = new System.Windows.Forms.PictureBox();
            this.btnCallSkype = new System.Windows.Forms.PictureBox();
            this.btnSendEmail = new System.Windows.Forms.PictureBox();
            this.btnSetAppointment = new System.Windows.Forms.PictureBox();
            this.btnProfile = new System.Windows.Forms.PictureBox();
            this.lblFieldName2 = new System.Windows.Forms.LinkLabel();
            this.lblFieldName3 = new System.Windows.Forms.LinkLabel();
            this.lblFieldName1 = new System.Windows.Forms.LinkLabel();
            this.picLookUser = new System.Windows.Forms.PictureBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblUser = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.skypeCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skypeChatToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.skypeSendFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skypeSendSMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skypeCallHomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skypeCallOfficeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SkypeCallCellPhoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SkypeContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openPhotoAlbumsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openWebProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.sendMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FacebookContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.smallEmailList1 = new GMail.Controls.SmallEmailList();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.smallCalendarList1 = new GMail.Controls.SmallCalendarList();
            this.LookUser.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFacebookDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFacebookAlbum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSkypeDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCallSkype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetAppointment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLookUser)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.SkypeContextMenu.SuspendLayout();
            this.FacebookContextMenu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LookUser
            // 
            this.LookUser.BackColor = System.Drawing.Color.White;
            this.LookUser.Controls.Add(this.panel1);
            this.LookUser.Controls.Add(this.lblFieldName2);
            this.LookUser.Controls.Add(this.lblFieldName3);
            this.LookUser.Controls.Add(this.lblFieldName1);
            this.LookUser.Controls.Add(this.picLookUser);
            this.LookUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.LookUser.Location = new System.Drawing.Point(0, 25);
            this.LookUser.Name = "LookUser";
            this.LookUser.Size = new System.Drawing.Size(247, 124);
            this.LookUser.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ixtaZo.Properties.Resources.BackBtnBar;
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnFacebookDropDown);
            this.panel1.Controls.Add(this.btnFacebookAlbum);
            this.panel1.Controls.Add(this.btnSkypeDropDown);
            this.panel1.Controls.Add(this.btnCallSkype);
            this.panel1.Controls.Add(this.btnSendEmail);
            this.panel1.Controls.Add(this.btnSetAppointment);
            this.panel1.Controls.Add(this.btnProfile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(247, 40);
            this.panel1.TabIndex = 49;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = global::ixtaZo.Properties.Resources.btnRefresh;
            this.btnRefresh.InitialImage = null;
            this.btnRefresh.Location = new System.Drawing.Point(212, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(32, 32);
            this.btnRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnFacebookDropDown
            // 
            this.btnFacebookDropDown.BackColor = System.Drawing.Color.Transparent;
            this.btnFacebookDropDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacebookDropDown.Image = global::ixtaZo.Properties.Resources.btnFacebookDropdown;
            this.btnFacebookDropDown.InitialImage = null;
            this.btnFacebookDropDown.Location = new System.Drawing.Point(156, 4);
            this.btnFacebookDropDown.Name = "btnFacebookDropDown";
            this.btnFacebookDropDown.Size = new System.Drawing.Size(16, 32);
            this.btnFacebookDropDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnFacebookDropDown.TabIndex = 6;
            this.btnFacebookDropDown.TabStop = false;
            this.btnFacebookDropDown.Click += new System.EventHandler(this.btnFacebookDropDown_Click);
            // 
            // btnFacebookAlbum
            // 
            this.btnFacebookAlbum.BackColor = System.Drawing.Color.Transparent;
            this.btnFacebookAlbum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFacebookAlbum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacebookAlbum.Image = global::ixtaZo.Properties.Resources.btnFacebook;
            this.btnFacebookAlbum.InitialImage = null;
            this.btnFacebookAlbum.Location = new System.Drawing.Point(125, 4);
            this.btnFacebookAlbum.Name = "btnFacebookAlbum";
            this.btnFacebookAlbum.Size = new System.Drawing.Size(31, 32);
            this.btnFacebookAlbum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnFacebookAlbum.TabIndex = 5;
            this.btnFacebookAlbum.TabStop = false;
            this.btnFacebookAlbum.Click += new System.EventHandler(this.btnFacebookAlbum_Click);
            // 
            // btnSkypeDropDown
            // 
            this.btnSkypeDropDown.BackColor = System.Drawing.Color.Transparent;
            this.btnSkypeDropDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSkypeDropDown.Image = global::ixtaZo.Properties.Resources.btnSkypeDropdown;
            this.btnSkypeDropDown.InitialImage = null;
            this.btnSkypeDropDown.Location = new System.Drawing.Point(105, 4);
            this.btnSkypeDropDown.Name = "btnSkypeDropDown";
            this.btnSkypeDropDown.Size = new System.Drawing.Size(16, 32);
            this.btnSkypeDropDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnSkypeDropDown.TabIndex = 4;
            this.btnSkypeDropDown.TabStop = false;
            this.btnSkypeDropDown.Click += new System.EventHandler(this.btnSkypeDropDown_Click);
            // 
            // btnCallSkype
            // 
            this.btnCallSkype.BackColor = System.Drawing.Color.Transparent;
            this.btnCallSkype.BackgroundImage = global::ixtaZo.Properties.Resources.btnSkype;
            this.btnCallSkype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCallSkype.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallSkype.Image = global::ixtaZo.Properties.Resources.PresenceAvailable_24x24;
            this.btnCallSkype.InitialImage = null;
            this.btnCallSkype.Location = new System.Drawing.Point(74, 4);
            this.btnCallSkype.Name = "btnCallSkype";
            this.btnCallSkype.Size = new System.Drawing.Size(31, 32);
            this.btnCallSkype.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnCallSkype.TabIndex = 3;
            this.btnCallSkype.TabStop = false;
            this.btnCallSkype.Click += new System.EventHandler(this.btnCallSkype_Click);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnSendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendEmail.Image = global::ixtaZo.Properties.Resources.btnLetter;
            this.btnSendEmail.InitialImage = null;
            this.btnSendEmail.Location = new System.Drawing.Point(38, 4);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(32, 32);
            this.btnSendEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnSendEmail.TabIndex = 2;
            this.btnSendEmail.TabStop = false;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // btnSetAppointment
            // 
            this.btnSetAppointment.BackColor = System.Drawing.Color.Transparent;
            this.btnSetAppointment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetAppointment.Image = global::ixtaZo.Properties.Resources.btnAppointment;
            this.btnSetAppointment.InitialImage = null;
            this.btnSetAppointment.Location = new System.Drawing.Point(176, 4);
            this.btnSetAppointment.Name = "btnSetAppointment";
            this.btnSetAppointment.Size = new System.Drawing.Size(32, 32);
            this.btnSetAppointment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnSetAppointment.TabIndex = 1;
            this.btnSetAppointment.TabStop = false;
            this.btnSetAppointment.Click += new System.EventHandler(this.btnSetAppointment_Click);
            // 
            // btnProfile
            // 
            this.btnProfile.BackColor = System.Drawing.Color.Transparent;
            this.btnProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProfile.Image = global::ixtaZo.Properties.Resources.btnProfile;
            this.btnProfile.InitialImage = null;
            this.btnProfile.Location = new System.Drawing.Point(2, 4);
            this.btnProfile.Name = "btnProfile";
            this.btnProfile.Size = new System.Drawing.Size(32, 32);
            this.btnProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnProfile.TabIndex = 0;
            this.btnProfile.TabStop = false;
            this.btnProfile.Click += new System.EventHandler(this.btnProfile_Click);
            // 
            // lblFieldName2
            // 
            this.lblFieldName2.BackColor = System.Drawing.Color.Transparent;
            this.lblFieldName2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFieldName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(120)))), ((int)(((byte)(205)))));
            this.lblFieldName2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFieldName2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(120)))), ((int)(((byte)(205)))));
            this.lblFieldName2.Location = new System.Drawing.Point(7, 32);
            this.lblFieldName2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblFieldName2.Name = "lblFieldName2";
            this.lblFieldName2.Size = new System.Drawing.Size(154, 17);
            this.lblFieldName2.TabIndex = 48;
            this.lblFieldName2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(120)))), ((int)(((byte)(205)))));
            // 
            // lblFieldName3
            // 
            this.lblFieldName3.BackColor = System.Drawing.Color.Transparent;
            this.lblFieldName3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFieldName3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(120)))), ((int)(((byte)(205)))));
            this.lblFieldName3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFieldName3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(120)))), ((int)(((byte)(205)))));
            this.lblFieldName3.Location = new System.Drawing.Point(7, 55);
            this.lblFieldName3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblFieldName3.Name = "lblFieldName3";
            this.lblFieldName3.Size = new System.Drawing.Size(154, 17);
            this.lblFieldName3.TabIndex = 46;
            this.lblFieldName3.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(120)))), ((int)(((byte)(205)))));
            // 
            // lblFieldName1
            // 
            this.lblFieldName1.BackColor = System.Drawing.Color.Transparent;
            this.lblFieldName1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFieldName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(120)))), ((int)(((byte)(205)))));
            this.lblFieldName1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFieldName1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(120)))), ((int)(((byte)(205)))));
            this.lblFieldName1.Location = new System.Drawing.Point(7, 10);
            this.lblFieldName1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblFieldName1.Name = "lblFieldName1";
            this.lblFieldName1.Size = new System.Drawing.Size(154, 17);
            this.lblFieldName1.TabIndex = 45;
            this.lblFieldName1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(120)))), ((int)(((byte)(205)))));
            // 
            // picLookUser
            // 
            this.picLookUser.Image = global::ixtaZo.Properties.Resources.sig_shadow;
            this.picLookUser.Location = new System.Drawing.Point(167, 5);
            this.picLookUser.Name = "picLookUser";
            this.picLookUser.Size = new System.Drawing.Size(73, 74);
            this.picLookUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLookUser.TabIndex = 29;
            this.picLookUser.TabStop = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::ixtaZo.Properties.Resources.BackTopBar;
            this.panel2.Controls.Add(this.lblUser);
            this.panel2.Controls.Add(this.pictureBox12);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(247, 25);
            this.panel2.TabIndex = 31;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Location = new System.Drawing.Point(29, 4);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(0, 17);
            this.lblUser.TabIndex = 1;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = global::ixtaZo.Properties.Resources.picSmallProfile;
            this.pictureBox12.Location = new System.Drawing.Point(5, 4);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(19, 16);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabIndex = 0;
            this.pictureBox12.TabStop = false;
            // 
            // skypeCallToolStripMenuItem
            // 
            this.skypeCallToolStripMenuItem.Image = global::ixtaZo.Properties.Resources.CallStart_24x24;
            this.skypeCallToolStripMenuItem.Name = "skypeCallToolStripMenuItem";
            this.skypeCallToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.skypeCallToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.SKYPE_CallSkype;
            this.skypeCallToolStripMenuItem.Click += new System.EventHandler(this.skypeCallToolStripMenuItem_Click);
            // 
            // skypeChatToolStripMenuItem1
            // 
            this.skypeChatToolStripMenuItem1.Image = global::ixtaZo.Properties.Resources.Message_24x24;
            this.skypeChatToolStripMenuItem1.Name = "skypeChatToolStripMenuItem1";
            this.skypeChatToolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
            this.skypeChatToolStripMenuItem1.Text = global::ixtaZo.Properties.Resources.SKYPE_ChatSkype;
            this.skypeChatToolStripMenuItem1.Click += new System.EventHandler(this.skypeChatToolStripMenuItem1_Click);
            // 
            // skypeSendFileToolStripMenuItem
            // 
            this.skypeSendFileToolStripMenuItem.Image = global::ixtaZo.Properties.Resources.FileDownload_24x24;
            this.skypeSendFileToolStripMenuItem.Name = "skypeSendFileToolStripMenuItem";
            this.skypeSendFileToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.skypeSendFileToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.SKYPE_SendFile;
            this.skypeSendFileToolStripMenuItem.Click += new System.EventHandler(this.skypeSendFileToolStripMenuItem_Click);
            // 
            // skypeSendSMSToolStripMenuItem
            // 
            this.skypeSendSMSToolStripMenuItem.Image = global::ixtaZo.Properties.Resources.MessageSMS_24x24;
            this.skypeSendSMSToolStripMenuItem.Name = "skypeSendSMSToolStripMenuItem";
            this.skypeSendSMSToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.skypeSendSMSToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.SKYPE_SendSMS;
            this.skypeSendSMSToolStripMenuItem.Click += new System.EventHandler(this.skypeSendSMSToolStripMenuItem_Click);
            // 
            // skypeCallHomeToolStripMenuItem
            // 
            this.skypeCallHomeToolStripMenuItem.Image = global::ixtaZo.Properties.Resources.CallPhones_24X24;
            this.skypeCallHomeToolStripMenuItem.Name = "skypeCallHomeToolStripMenuItem";
            this.skypeCallHomeToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.skypeCallHomeToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.SKYPE_CallHome;
            this.skypeCallHomeToolStripMenuItem.Click += new System.EventHandler(this.skypeCallHomeToolStripMenuItem_Click);
            // 
            // skypeCallOfficeToolStripMenuItem
            // 
            this.skypeCallOfficeToolStripMenuItem.Image = global::ixtaZo.Properties.Resources.SkypeOut_24x24;
            this.skypeCallOfficeToolStripMenuItem.Name = "skypeCallOfficeToolStripMenuItem";
            this.skypeCallOfficeToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.skypeCallOfficeToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.SKYPE_CallOffice;
            this.skypeCallOfficeToolStripMenuItem.Click += new System.EventHandler(this.skypeCallOfficeToolStripMenuItem_Click);
            // 
            // SkypeCallCellPhoneToolStripMenuItem
            // 
            this.SkypeCallCellPhoneToolStripMenuItem.Name = "SkypeCallCellPhoneToolStripMenuItem";
            this.SkypeCallCellPhoneToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.SkypeCallCellPhoneToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.SKYPE_CallCellphone;
            this.SkypeCallCellPhoneToolStripMenuItem.Click += new System.EventHandler(this.SkypeCallCellPhoneToolStripMenuItem_Click);
            // 
            // SkypeContextMenu
            // 
            this.SkypeContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.skypeCallToolStripMenuItem,
            this.skypeChatToolStripMenuItem1,
            this.skypeSendFileToolStripMenuItem,
            this.skypeSendSMSToolStripMenuItem,
            this.skypeCallHomeToolStripMenuItem,
            this.skypeCallOfficeToolStripMenuItem,
            this.SkypeCallCellPhoneToolStripMenuItem});
            this.SkypeContextMenu.Name = "contextMenuStrip4";
            this.SkypeContextMenu.Size = new System.Drawing.Size(168, 158);
            // 
            // openPhotoAlbumsToolStripMenuItem
            // 
            this.openPhotoAlbumsToolStripMenuItem.Name = "openPhotoAlbumsToolStripMenuItem";
            this.openPhotoAlbumsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.openPhotoAlbumsToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.FACEBOOK_ALBUM_OpenAlbum;
            this.openPhotoAlbumsToolStripMenuItem.Click += new System.EventHandler(this.openPhotoAlbumsToolStripMenuItem_Click);
            // 
            // openProfileToolStripMenuItem
            // 
            this.openProfileToolStripMenuItem.Name = "openProfileToolStripMenuItem";
            this.openProfileToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.openProfileToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.FACEBOOK_OpenProfile;
            this.openProfileToolStripMenuItem.Click += new System.EventHandler(this.openProfileToolStripMenuItem_Click);
            // 
            // openWebProfileToolStripMenuItem
            // 
            this.openWebProfileToolStripMenuItem.Name = "openWebProfileToolStripMenuItem";
            this.openWebProfileToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.openWebProfileToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.FACEBOOK_OpenWebProfile;
            this.openWebProfileToolStripMenuItem.Click += new System.EventHandler(this.openWebProfileToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(164, 6);
            // 
            // sendMessageToolStripMenuItem
            // 
            this.sendMessageToolStripMenuItem.Name = "sendMessageToolStripMenuItem";
            this.sendMessageToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.sendMessageToolStripMenuItem.Text = global::ixtaZo.Properties.Resources.FACEBOOK_SendMessage;
            this.sendMessageToolStripMenuItem.Click += new System.EventHandler(this.sendMessageToolStripMenuItem_Click);
            // 
            // FacebookContextMenu
            // 
            this.FacebookContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openPhotoAlbumsToolStripMenuItem,
            this.openProfileToolStripMenuItem,
            this.openWebProfileToolStripMenuItem,
            this.toolStripSeparator7,
            this.sendMessageToolStripMenuItem});
            this.FacebookContextMenu.Name = "FacebookContextMenu";
            this.FacebookContextMenu.Size = new System.Drawing.Size(168, 98);
            // 
            // smallEmailList1
            // 
            this.smallEmailList1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.smallEmailList1.BackColor = System.Drawing.Color.Transparent;
            this.smallEmailList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smallEmailList1.items = null;
            this.smallEmailList1.Location = new System.Drawing.Point(0, 3);
            this.smallEmailList1.Name = "smallEmailList1";
            this.smallEmailList1.Size = new System.Drawing.Size(247, 79);
            this.smallEmailList1.TabIndex = 32;
            this.smallEmailList1.MailSelected += new System.EventHandler<GMail.Controls.SmallMailSelectedEventArgs>(this.smallEmailList1_MailSelected);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 149);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.smallEmailList1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.smallCalendarList1);
            this.splitContainer1.Size = new System.Drawing.Size(247, 170);
            this.splitContainer1.SplitterDistance = 82;
            this.splitContainer1.TabIndex = 33;
            // 
            // smallCalendarList1
            // 
            this.smallCalendarList1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.smallCalendarList1.BackColor = System.Drawing.Color.Transparent;
            this.smallCalendarList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smallCalendarList1.items = null;
            this.smallCalendarList1.Location = new System.Drawing.Point(0, 0);
            this.smallCalendarList1.Name = "smallCalendarList1";
            this.smallCalendarList1.Size = new System.Drawing.Size(247, 84);
            this.smallCalendarList1.TabIndex = 0;
            // 
            // GMailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.LookUser);
            this.Controls.Add(this.panel2);
            this.Name = "GMailPanel";
            this.Size = new System.Drawing.Size(247, 319);
            this.Load += new System.EventHandler(this.GMailPanel_Load);
            this.LookUser.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFacebookDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFacebookAlbum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSkypeDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCallSkype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetAppointment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLookUser)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.SkypeContextMenu.ResumeLayout(false);
            this.FacebookContextMenu.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel LookUser;
        private System.Windows.Forms.PictureBox picLookUser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.LinkLabel lblFieldName2;
        private System.Windows.Forms.LinkLabel lblFieldName3;
        private System.Windows.Forms.LinkLabel lblFieldName1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox btnProfile;
        private System.Windows.Forms.PictureBox btnSendEmail;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox btnFacebookDropDown;
        private System.Windows.Forms.PictureBox btnFacebookAlbum;
        private System.Windows.Forms.PictureBox btnSkypeDropDown;
        private System.Windows.Forms.PictureBox btnCallSkype;
        private System.Windows.Forms.PictureBox btnSetAppointment;
        private System.Windows.Forms.ToolStripMenuItem skypeCallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skypeChatToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem skypeSendFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skypeSendSMSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skypeCallHomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skypeCallOfficeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SkypeCallCellPhoneToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip SkypeContextMenu;
        private System.Windows.Forms.ToolStripMenuItem openPhotoAlbumsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openWebProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem sendMessageToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip FacebookContextMenu;
        private GMail.Controls.SmallEmailList smallEmailList1;
        private System.Windows.Forms.PictureBox btnRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GMail.Controls.SmallCalendarList smallCalendarList1;
    }
}

namespace ixtaZo
{
    partial class DefDesign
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

        private void InitializeComponent()
        {
            this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fsButton2 = new MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.fsButton();
            this.fsButton1 = new MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.fsButton();
            this.customTabControl1 = new Facebook.Controls.CustomTabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnDownOrderFieldsContact = new System.Windows.Forms.PictureBox();
            this.btnUpOrderFieldsContact = new System.Windows.Forms.PictureBox();
            this.lstContactsPreference = new System.Windows.Forms.ListBox();
            this.pbProfilePicture = new System.Windows.Forms.PictureBox();
            this.tabDesign = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbButtonsTemp = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbNavtemp = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.customTabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownOrderFieldsContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpOrderFieldsContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfilePicture)).BeginInit();
            this.tabDesign.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // fsButton2
            // 
            this.fsButton2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.fsButton2.Location = new System.Drawing.Point(349, 466);
            this.fsButton2.Name = "fsButton2";
            this.fsButton2.Size = new System.Drawing.Size(97, 23);
            this.fsButton2.TabIndex = 1;
            this.fsButton2.Text = "Cancel";
            this.fsButton2.ThemeColor = System.Drawing.Color.Gray;
            this.fsButton2.Click += new System.EventHandler(this.fsButton2_Click);
            // 
            // fsButton1
            // 
            this.fsButton1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.fsButton1.Location = new System.Drawing.Point(450, 466);
            this.fsButton1.Name = "fsButton1";
            this.fsButton1.Size = new System.Drawing.Size(97, 23);
            this.fsButton1.TabIndex = 0;
            this.fsButton1.Text = "Approve";
            this.fsButton1.ThemeColor = System.Drawing.Color.Gray;
            this.fsButton1.Click += new System.EventHandler(this.fsButton1_Click);
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.tabGeneral);
            this.customTabControl1.Controls.Add(this.tabDesign);
            this.customTabControl1.ItemSize = new System.Drawing.Size(0, 15);
            this.customTabControl1.Location = new System.Drawing.Point(1, 0);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(546, 460);
            this.customTabControl1.TabIndex = 10;
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.Color.White;
            this.tabGeneral.Controls.Add(this.groupBox11);
            this.tabGeneral.Controls.Add(this.groupBox6);
            this.tabGeneral.Location = new System.Drawing.Point(4, 19);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(538, 437);
            this.tabGeneral.TabIndex = 2;
            this.tabGeneral.Text = ixtaZo.Properties.Resources.SETTINGS_GeneralTab;
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label6);
            this.groupBox11.Controls.Add(this.label1);
            this.groupBox11.Controls.Add(this.txtPassword);
            this.groupBox11.Controls.Add(this.txtUserName);
            this.groupBox11.Location = new System.Drawing.Point(268, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(261, 146);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Google User";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "User Name:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(27, 91);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(225, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(27, 52);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(225, 20);
            this.txtUserName.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnDownOrderFieldsContact);
            this.groupBox6.Controls.Add(this.btnUpOrderFieldsContact);
            this.groupBox6.Controls.Add(this.lstContactsPreference);
            this.groupBox6.Controls.Add(this.pbProfilePicture);
            this.groupBox6.Location = new System.Drawing.Point(7, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(257, 146);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Contacts Details Set";
            // 
            // btnDownOrderFieldsContact
            // 
            this.btnDownOrderFieldsContact.Image = ixtaZo.Properties.Resources.ArrowDown;
            this.btnDownOrderFieldsContact.Location = new System.Drawing.Point(229, 118);
            this.btnDownOrderFieldsContact.Name = "btnDownOrderFieldsContact";
            this.btnDownOrderFieldsContact.Size = new System.Drawing.Size(21, 16);
            this.btnDownOrderFieldsContact.TabIndex = 33;
            this.btnDownOrderFieldsContact.TabStop = false;
            this.btnDownOrderFieldsContact.Click += new System.EventHandler(this.btnDownOrderFieldsContact_Click);
            // 
            // btnUpOrderFieldsContact
            // 
            this.btnUpOrderFieldsContact.Image = ixtaZo.Properties.Resources.ArrowUp;
            this.btnUpOrderFieldsContact.Location = new System.Drawing.Point(229, 26);
            this.btnUpOrderFieldsContact.Name = "btnUpOrderFieldsContact";
            this.btnUpOrderFieldsContact.Size = new System.Drawing.Size(21, 18);
            this.btnUpOrderFieldsContact.TabIndex = 32;
            this.btnUpOrderFieldsContact.TabStop = false;
            this.btnUpOrderFieldsContact.Click += new System.EventHandler(this.btnUpOrderFieldsContact_Click);
            // 
            // lstContactsPreference
            // 
            this.lstContactsPreference.FormattingEnabled = true;
            this.lstContactsPreference.Location = new System.Drawing.Point(76, 26);
            this.lstContactsPreference.Name = "lstContactsPreference";
            this.lstContactsPreference.Size = new System.Drawing.Size(147, 108);
            this.lstContactsPreference.TabIndex = 31;
            // 
            // pbProfilePicture
            // 
            this.pbProfilePicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbProfilePicture.Image = ixtaZo.Properties.Resources.sig_shadow;
            this.pbProfilePicture.Location = new System.Drawing.Point(5, 26);
            this.pbProfilePicture.Name = "pbProfilePicture";
            this.pbProfilePicture.Size = new System.Drawing.Size(67, 108);
            this.pbProfilePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbProfilePicture.TabIndex = 30;
            this.pbProfilePicture.TabStop = false;
            // 
            // tabDesign
            // 
            this.tabDesign.BackColor = System.Drawing.Color.White;
            this.tabDesign.Controls.Add(this.groupBox4);
            this.tabDesign.Controls.Add(this.groupBox3);
            this.tabDesign.Location = new System.Drawing.Point(4, 19);
            this.tabDesign.Name = "tabDesign";
            this.tabDesign.Size = new System.Drawing.Size(538, 437);
            this.tabDesign.TabIndex = 4;
            this.tabDesign.Text = ixtaZo.Properties.Resources.SETTINGS_DesignTab;
            this.tabDesign.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.cmbButtonsTemp);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Location = new System.Drawing.Point(7, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(524, 141);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Button Design";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(274, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 126);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Button Example";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Template Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Text Color";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Location = new System.Drawing.Point(119, 102);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(18, 18);
            this.panel2.TabIndex = 15;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(119, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(18, 18);
            this.panel1.TabIndex = 13;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // cmbButtonsTemp
            // 
            this.cmbButtonsTemp.FormattingEnabled = true;
            this.cmbButtonsTemp.Items.AddRange(new object[] {
            "Aqua",
            "LiquidChromeXP",
            "Hover3D",
            "WindowsXP",
            "SoftGlassXP",
            "OfficeXP",
            "Office2003",
            "MSNLoginButton",
            "Macintosh"});
            this.cmbButtonsTemp.Location = new System.Drawing.Point(119, 20);
            this.cmbButtonsTemp.Name = "cmbButtonsTemp";
            this.cmbButtonsTemp.Size = new System.Drawing.Size(134, 21);
            this.cmbButtonsTemp.TabIndex = 10;
            this.cmbButtonsTemp.SelectedIndexChanged += new System.EventHandler(this.cmbButtonsTemp_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Button Color";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cmbNavtemp);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(7, 155);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(524, 226);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Menu Design";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Template Type";
            // 
            // cmbNavtemp
            // 
            this.cmbNavtemp.FormattingEnabled = true;
            this.cmbNavtemp.Items.AddRange(new object[] {
            "Office2003Silver",
            "Office2003Blue",
            "Office2003Olive",
            "Office2007Black",
            "Office2007Blue",
            "Office2007Silver",
            "SystemColor"});
            this.cmbNavtemp.Location = new System.Drawing.Point(119, 19);
            this.cmbNavtemp.Name = "cmbNavtemp";
            this.cmbNavtemp.Size = new System.Drawing.Size(134, 21);
            this.cmbNavtemp.TabIndex = 17;
            this.cmbNavtemp.SelectedIndexChanged += new System.EventHandler(this.cmbNavtemp_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(119, 61);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(18, 18);
            this.panel3.TabIndex = 16;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(274, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(240, 208);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Menu Example";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Back Color";
            // 
            // DefDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 501);
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.fsButton2);
            this.Controls.Add(this.fsButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ixtaZo.Properties.Resources.logoclean;
            this.Name = "DefDesign";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.DefDesign_Load);
            this.customTabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDownOrderFieldsContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpOrderFieldsContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProfilePicture)).EndInit();
            this.tabDesign.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.fsButton fsButton1;
        private MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.fsButton fsButton2;
        private System.Windows.Forms.ColorDialog ColorDialog1;
        private Facebook.Controls.CustomTabControl customTabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.PictureBox pbProfilePicture;
        private System.Windows.Forms.TabPage tabDesign;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbButtonsTemp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbNavtemp;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox btnDownOrderFieldsContact;
        private System.Windows.Forms.PictureBox btnUpOrderFieldsContact;
        private System.Windows.Forms.ListBox lstContactsPreference;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private MyWorld.Controls.OutlookNav.NavigateBar navigateBar33;
        private MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.fsButton btnTemplate;
    }
}

namespace ixtaZo
{
    partial class Toolbar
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnSettings = new MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.fsButton();
            this.pnlNavigate = new System.Windows.Forms.Panel();
            this.navigateBar1 = new MyWorld.Controls.OutlookNav.NavigateBar();
            this.nvbContacts = new MyWorld.Controls.OutlookNav.NavigateBarButton();
            this.flpContacts = new System.Windows.Forms.FlowLayoutPanel();
            this.nvbMail = new MyWorld.Controls.OutlookNav.NavigateBarButton();
            this.pnlMail = new System.Windows.Forms.Panel();
            this.gMailPanel1 = new ixtaZo.GMailPanel();
            this.pnlTop.SuspendLayout();
            this.pnlNavigate.SuspendLayout();
            this.pnlMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnSettings);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(264, 31);
            this.pnlTop.TabIndex = 0;
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(4, 4);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(75, 23);
            this.btnSettings.TabIndex = 0;
            this.btnSettings.Text = global::ixtaZo.Properties.Resources.SETTINGS_Settings;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // pnlNavigate
            // 
            this.pnlNavigate.Controls.Add(this.navigateBar1);
            this.pnlNavigate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNavigate.Location = new System.Drawing.Point(0, 31);
            this.pnlNavigate.Name = "pnlNavigate";
            this.pnlNavigate.Size = new System.Drawing.Size(264, 530);
            this.pnlNavigate.TabIndex = 1;
            // 
            // nvbContacts
            // 
            this.nvbContacts.Caption = "Contacts";
            this.nvbContacts.RelatedControl = this.flpContacts;
            // 
            // flpContacts
            // 
            this.flpContacts.AutoScroll = true;
            this.flpContacts.BackColor = System.Drawing.Color.White;
            this.flpContacts.Name = "flpContacts";
            this.flpContacts.TabIndex = 0;
            // 
            // nvbMail
            // 
            this.nvbMail.Caption = "Mail";
            this.nvbMail.RelatedControl = this.pnlMail;
            // 
            // pnlMail
            // 
            this.pnlMail.Controls.Add(this.gMailPanel1);
            this.pnlMail.Name = "pnlMail";
            this.pnlMail.TabIndex = 0;
            // 
            // gMailPanel1
            // 
            this.gMailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMailPanel1.Name = "gMailPanel1";
            this.gMailPanel1.TabIndex = 0;
            // 
            // navigateBar1
            // 
            this.navigateBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigateBar1.Location = new System.Drawing.Point(0, 0);
            this.navigateBar1.Name = "navigateBar1";
            this.navigateBar1.NavigateBarButtons.Add(this.nvbMail);
            this.navigateBar1.NavigateBarButtons.Add(this.nvbContacts);
            this.navigateBar1.SelectedButton = this.nvbMail;
            this.navigateBar1.Size = new System.Drawing.Size(264, 530);
            this.navigateBar1.TabIndex = 0;
            this.navigateBar1.Text = "ixtaZo";
            // 
            // Toolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 561);
            this.Controls.Add(this.pnlNavigate);
            this.Controls.Add(this.pnlTop);
            this.Icon = global::ixtaZo.Properties.Resources.logoclean;
            this.Name = "Toolbar";
            this.Text = "ixtaZo";
            this.Load += new System.EventHandler(this.Toolbar_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlNavigate.ResumeLayout(false);
            this.pnlMail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private MyWorld.Controls.Buttons.MyWorld.Controls.Buttons.fsButton btnSettings;
        private System.Windows.Forms.Panel pnlNavigate;
        private MyWorld.Controls.OutlookNav.NavigateBar navigateBar1;
        private MyWorld.Controls.OutlookNav.NavigateBarButton nvbContacts;
        private System.Windows.Forms.FlowLayoutPanel flpContacts;
        private MyWorld.Controls.OutlookNav.NavigateBarButton nvbMail;
        private System.Windows.Forms.Panel pnlMail;
        private ixtaZo.GMailPanel gMailPanel1;
    }
}

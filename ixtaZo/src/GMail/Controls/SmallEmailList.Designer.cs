namespace GMail.Controls
{
    partial class SmallEmailList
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvMails = new System.Windows.Forms.ListView();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colFrom = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvMails
            // 
            this.lvMails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTitle,
            this.colFrom});
            this.lvMails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMails.ForeColor = System.Drawing.Color.FromArgb(96, 120, 205);
            this.lvMails.FullRowSelect = true;
            this.lvMails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvMails.HideSelection = false;
            this.lvMails.MultiSelect = false;
            this.lvMails.Name = "lvMails";
            this.lvMails.TabIndex = 0;
            this.lvMails.UseCompatibleStateImageBehavior = false;
            this.lvMails.View = System.Windows.Forms.View.Details;
            this.lvMails.SelectedIndexChanged += new System.EventHandler(this.lvMails_SelectedIndexChanged);
            // 
            // colTitle
            // 
            this.colTitle.Text = "Subject";
            this.colTitle.Width = 140;
            // 
            // colFrom
            // 
            this.colFrom.Text = "From";
            this.colFrom.Width = 100;
            // 
            // SmallEmailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvMails);
            this.Name = "SmallEmailList";
            this.Size = new System.Drawing.Size(247, 84);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvMails;
        private System.Windows.Forms.ColumnHeader colTitle;
        private System.Windows.Forms.ColumnHeader colFrom;
    }
}

namespace Contacts.Controls 
{
	partial class SmallProfileListItem
	{
		///<summary> 
		/// Required designer variable.
		///</summary>
		private System.ComponentModel.IContainer components = null;

		///<summary> 
		/// Clean up any resources being used.
		///</summary>
		///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			this.pbProfilePicture = new System.Windows.Forms.PictureBox();
			this.chkSelected = new System.Windows.Forms.CheckBox();
			this.lblFieldName2 = new System.Windows.Forms.LinkLabel();
			this.lblFieldName3 = new System.Windows.Forms.LinkLabel();
			this.lblFieldName1 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pbProfilePicture)).BeginInit();
			this.SuspendLayout();
			// 
			// pbProfilePicture
			// 
			this.pbProfilePicture.BackColor = System.Drawing.Color.Transparent;
			this.pbProfilePicture.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbProfilePicture.Location = new System.Drawing.Point(23, 6);
			this.pbProfilePicture.Name = "pbProfilePicture";
			this.pbProfilePicture.Size = new System.Drawing.Size(58, 58);
			this.pbProfilePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbProfilePicture.TabIndex = 23;
			this.pbProfilePicture.TabStop = false;
			this.pbProfilePicture.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pbProfilePicture_MouseDoubleClick);
			this.pbProfilePicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbProfilePicture_MouseClick);
			// 
			// chkSelected
			// 
			this.chkSelected.AutoSize = true;
			this.chkSelected.BackColor = System.Drawing.Color.Transparent;
			this.chkSelected.Location = new System.Drawing.Point(4, 28);
			this.chkSelected.Name = "chkSelected";
			this.chkSelected.Size = new System.Drawing.Size(15, 14);
			this.chkSelected.TabIndex = 28;
			this.chkSelected.UseVisualStyleBackColor = false;
			this.chkSelected.CheckedChanged += new System.EventHandler(this.chkSelected_CheckedChanged);
			//
			// lblFieldName2
			//
			this.lblFieldName2.BackColor = System.Drawing.Color.Transparent;
			this.lblFieldName2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFieldName2.ForeColor = System.Drawing.Color.FromArgb(96, 120, 205);
			this.lblFieldName2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lblFieldName2.LinkColor = System.Drawing.Color.FromArgb(96, 120, 205);
			this.lblFieldName2.Location = new System.Drawing.Point(87, 27);
			this.lblFieldName2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblFieldName2.Name = "lblFieldName2";
			this.lblFieldName2.Size = new System.Drawing.Size(151, 13);
			this.lblFieldName2.TabIndex = 54;
			this.lblFieldName2.VisitedLinkColor = System.Drawing.Color.FromArgb(96, 120, 205);
			// 
			// lblFieldName3
			// 
			this.lblFieldName3.BackColor = System.Drawing.Color.Transparent;
			this.lblFieldName3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFieldName3.ForeColor = System.Drawing.Color.FromArgb(96, 120, 205);
			this.lblFieldName3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lblFieldName3.LinkColor = System.Drawing.Color.FromArgb(96, 120, 205);
			this.lblFieldName3.Location = new System.Drawing.Point(87, 49);
			this.lblFieldName3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblFieldName3.Name = "lblFieldName3";
			this.lblFieldName3.Size = new System.Drawing.Size(151, 13);
			this.lblFieldName3.TabIndex = 52;
			this.lblFieldName3.VisitedLinkColor = System.Drawing.Color.FromArgb(96, 120, 205);
			// 
			// lblFieldName1
			// 
			this.lblFieldName1.BackColor = System.Drawing.Color.Transparent;
			this.lblFieldName1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFieldName1.ForeColor = System.Drawing.Color.FromArgb(96, 120, 205);
			this.lblFieldName1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lblFieldName1.LinkColor = System.Drawing.Color.FromArgb(96, 120, 205);
			this.lblFieldName1.Location = new System.Drawing.Point(87, 4);
			this.lblFieldName1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblFieldName1.Name = "lblFieldName1";
			this.lblFieldName1.Size = new System.Drawing.Size(151, 13);
			this.lblFieldName1.TabIndex = 51;
			this.lblFieldName1.VisitedLinkColor = System.Drawing.Color.FromArgb(96, 120, 205);

			// 
			// SmallProfileListItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = global::ixtaZo.Properties.Resources.backOrange;
			this.Controls.Add(this.lblFieldName2);
			this.Controls.Add(this.lblFieldName3);
			this.Controls.Add(this.lblFieldName1);
			this.Controls.Add(this.chkSelected);
			this.Controls.Add(this.pbProfilePicture);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.Name = "SmallProfileListItem";
			this.Size = new System.Drawing.Size(241, 67);
			this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SmallProfileListItem_MouseDoubleClick);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SmallProfileListItem_MouseClick);
			((System.ComponentModel.ISupportInitialize)(this.pbProfilePicture)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.PictureBox pbProfilePicture;
		private System.Windows.Forms.CheckBox chkSelected;
		private System.Windows.Forms.LinkLabel lblFieldName2;
		private System.Windows.Forms.LinkLabel lblFieldName3;
		private System.Windows.Forms.LinkLabel lblFieldName1;
	}
}

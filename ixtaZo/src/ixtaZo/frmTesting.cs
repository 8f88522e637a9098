/*
 * Builds a window with two 247 by 319 panels side by side: a picture box on the left, and on the
 * right a sorted channel list with title, count and last-update columns above two download
 * buttons. The constructor applies all of this once through InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ixtaZo
{
    public class frmTesting : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel PanelStart;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox PushToStart;
        private System.Windows.Forms.Button downloadAllButton;
        private System.Windows.Forms.Button downloadSelectedButton;
        private System.Windows.Forms.ListView channelListView;
        private System.Windows.Forms.ColumnHeader channelTitleColumn;
        private System.Windows.Forms.ColumnHeader countColumn;
        private System.Windows.Forms.ColumnHeader lastUpdateColumn;
        private System.Windows.Forms.ContextMenu channelMenu;
        private System.Windows.Forms.MenuItem addNewChannelMenuItem;
        private System.Windows.Forms.MenuItem editMenuItem;
        private System.Windows.Forms.MenuItem deleteChannelMenuItem;

        public frmTesting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The component container is released only when disposing is true, not during
        /// finalization, and before the base form frees its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended on the form and both panels before properties are set and resumed at
        /// the end, so positions are applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelStart = new System.Windows.Forms.Panel();
            this.PushToStart = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.downloadAllButton = new System.Windows.Forms.Button();
            this.downloadSelectedButton = new System.Windows.Forms.Button();
            this.channelListView = new System.Windows.Forms.ListView();
            this.channelTitleColumn = new System.Windows.Forms.ColumnHeader();
            this.countColumn = new System.Windows.Forms.ColumnHeader();
            this.lastUpdateColumn = new System.Windows.Forms.ColumnHeader();
            this.channelMenu = new System.Windows.Forms.ContextMenu();
            this.addNewChannelMenuItem = new System.Windows.Forms.MenuItem();
            this.editMenuItem = new System.Windows.Forms.MenuItem();
            this.deleteChannelMenuItem = new System.Windows.Forms.MenuItem();
            this.PanelStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PushToStart)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelStart
            // 
            this.PanelStart.Controls.Add(this.PushToStart);
            this.PanelStart.Location = new System.Drawing.Point(12, 12);
            this.PanelStart.Name = "PanelStart";
            this.PanelStart.Size = new System.Drawing.Size(247, 319);
            this.PanelStart.TabIndex = 0;
            // 
            // PushToStart
            // 
            this.PushToStart.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PushToStart.Location = new System.Drawing.Point(65, 105);
            this.PushToStart.Name = "PushToStart";
            this.PushToStart.Size = new System.Drawing.Size(100, 50);
            this.PushToStart.TabIndex = 0;
            this.PushToStart.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.downloadAllButton);
            this.panel2.Controls.Add(this.downloadSelectedButton);
            this.panel2.Controls.Add(this.channelListView);
            this.panel2.Location = new System.Drawing.Point(265, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(247, 319);
            this.panel2.TabIndex = 1;
            // 
            // downloadAllButton
            // 
            this.downloadAllButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.downloadAllButton.ImageIndex = 11;
            this.downloadAllButton.Location = new System.Drawing.Point(129, 267);
            this.downloadAllButton.Name = "downloadAllButton";
            this.downloadAllButton.Size = new System.Drawing.Size(115, 32);
            this.downloadAllButton.TabIndex = 15;
            this.downloadAllButton.Text = "Download All";
            // 
            // downloadSelectedButton
            // 
            this.downloadSelectedButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.downloadSelectedButton.ImageIndex = 11;
            this.downloadSelectedButton.Location = new System.Drawing.Point(2, 267);
            this.downloadSelectedButton.Name = "downloadSelectedButton";
            this.downloadSelectedButton.Size = new System.Drawing.Size(121, 32);
            this.downloadSelectedButton.TabIndex = 14;
            this.downloadSelectedButton.Text = "Download Selected";
            // 
            // channelListView
            // 
            this.channelListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.channelListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.channelTitleColumn,
            this.countColumn,
            this.lastUpdateColumn});
            this.channelListView.ForeColor = System.Drawing.Color.DimGray;
            this.channelListView.FullRowSelect = true;
            this.channelListView.GridLines = true;
            this.channelListView.HideSelection = false;
            this.channelListView.Location = new System.Drawing.Point(3, 50);
            this.channelListView.Name = "channelListView";
            this.channelListView.Size = new System.Drawing.Size(241, 211);
            this.channelListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.channelListView.TabIndex = 13;
            this.channelListView.UseCompatibleStateImageBehavior = false;
            this.channelListView.View = System.Windows.Forms.View.Details;
            // 
            // channelTitleColumn
            // 
            this.channelTitleColumn.Text = "Title";
            this.channelTitleColumn.Width = 160;
            // 
            // countColumn
            // 
            this.countColumn.Text = "No.";
            this.countColumn.Width = 40;
            // 
            // lastUpdateColumn
            // 
            this.lastUpdateColumn.Text = "Last Update";
            this.lastUpdateColumn.Width = 100;
            // 
            // channelMenu
            // 
            this.channelMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.addNewChannelMenuItem,
            this.editMenuItem,
            this.deleteChannelMenuItem});
            // 
            // addNewChannelMenuItem
            // 
            this.addNewChannelMenuItem.Index = 0;
            this.addNewChannelMenuItem.Text = "&Add New Channel...";
            // 
            // editMenuItem
            // 
            this.editMenuItem.Index = 1;
            this.editMenuItem.Text = "&Edit";
            // 
            // deleteChannelMenuItem
            // 
            this.deleteChannelMenuItem.Index = 2;
            this.deleteChannelMenuItem.Text = "&Delete";
            // 
            // frmTesting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 570);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.PanelStart);
            this.Icon = global::ixtaZo.Properties.Resources.logoclean;
            this.Name = "frmTesting";
            this.Text = "frmTesting";
            this.PanelStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PushToStart)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

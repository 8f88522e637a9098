/*
 * Displays one Google contact as a small list entry: its photo, up to three non-empty field
 * values, and a checkbox that marks the entry. The public constructor builds the child controls
 * first and then fills them from the contact. Checking the box swaps the background image and
 * raises ProfileMarkItem. A click raises ProfileItemSelected, or ProfileItemMouseOnTop for the
 * right button, and a double-click opens a frmContact window for the contact.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ixtaZo;
using ixtaZo.Properties;
using Google.GData.Contacts;
using Google.Contacts;
using Google.GData.Client;
using Contacts;
using System.Net;
namespace Contacts.Controls
{
	public partial class SmallProfileListItem : BaseControl
	{

		public event EventHandler<SmallProfileItemSelectedEventArgs> ProfileItemSelected;
		public event EventHandler<SmallProfileItemSelectedEventArgs> ProfileMarkItem;
		public event EventHandler<SmallProfileItemSelectedEventArgs> ProfileItemMouseOnTop;

		private Google.Contacts.Contact _user;
		public Google.Contacts.Contact User
		{
			get { return _user; }
		}
		private SmallProfileListItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chaining to this() runs InitializeComponent first, so the labels and picture box exist
		/// before LoadUser writes to them.
		/// </summary>
		public SmallProfileListItem(Google.Contacts.Contact user) : this()
		{
			_user = user;
			LoadUser(user);
		}
		public Boolean Marked
		{
			get { return chkSelected.Checked; }
			// Setting this raises chkSelected_CheckedChanged when the value changes, so marking
			// from code also fires ProfileMarkItem and swaps the background.
			set { chkSelected.Checked = value; }
		}

		void LoadUser(Google.Contacts.Contact user)
		{
			lblFieldName1.Text = "";
			lblFieldName2.Text = "";
			lblFieldName3.Text = "";
			try
			{
				// A photo is requested only when the contact has an ETag; any failure while
				// loading it falls back to the shadow image.
				if (user.PhotoEtag != null)
				{
					pbProfilePicture.Image = Image.FromStream(Connect.contactsRequest.GetPhoto(user));
				}
				else
				{
					pbProfilePicture.Image = Resources.sig_shadow;
				}
			}
			catch
			{
				pbProfilePicture.Image = Resources.sig_shadow;
			}

			int column = 1;

			String s = "";

			foreach (string str in ixtaZo.Properties.Settings.Default.Contact_Fields)
			{
				if (column > 3)
					return;
				s = ixtaZo.Connect.GetUserProperty(_user, str);
				// Empty values are skipped without using up a label: with fields A, B, C, D and B
				// empty, the labels show A, C and D.
				if (s != "")
				{
					switch (column)
					{
						case 1: lblFieldName1.Text = s; break;
						case 2: lblFieldName2.Text = s; break;
						case 3: lblFieldName3.Text = s; break;
						default: return;
					}
					column++;
				}
			}
		}
		private void chkSelected_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSelected.Checked)
			{
				BackgroundImage = ixtaZo.Properties.Resources.backBlue;
			}
			else
			{
				BackgroundImage = ixtaZo.Properties.Resources.backOrange;
			}
			// Callers get the contact together with its new checked state.
			if (ProfileMarkItem != null)
				ProfileMarkItem(this, new SmallProfileItemSelectedEventArgs(_user, chkSelected.Checked));

		}

		private void SmallProfileListItem_MouseClick(object sender, MouseEventArgs e)
		{
			if ((e.Button == MouseButtons.Right))
			{
				if (ProfileItemMouseOnTop != null)
					ProfileItemMouseOnTop(this, new SmallProfileItemSelectedEventArgs(_user, chkSelected.Checked));

			} else if (ProfileItemSelected != null) 
				ProfileItemSelected(this, new SmallProfileItemSelectedEventArgs(_user, chkSelected.Checked));

		}

		/// <summary>
		/// Clicks on the picture box do not reach the control's own MouseClick handler, so the same
		/// dispatch is repeated here.
		/// </summary>
		private void pbProfilePicture_MouseClick(object sender, MouseEventArgs e)
		{
			if ((e.Button == MouseButtons.Right))
			{
				if (ProfileItemMouseOnTop != null)
					ProfileItemMouseOnTop(this, new SmallProfileItemSelectedEventArgs(_user, chkSelected.Checked));

			} else if (ProfileItemSelected != null)
				ProfileItemSelected(this, new SmallProfileItemSelectedEventArgs(_user, chkSelected.Checked));

		}

		private void SmallProfileListItem_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			frmContact frmc = new frmContact(User);
			frmc.Show();
		}

		private void pbProfilePicture_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			frmContact frmc = new frmContact(User);
			frmc.Show();
		}
		public Stream GetPhoto(Google.Contacts.Contact c)
		{
			Stream photoStream = null;

			try
			{
				if (c.PhotoUri != null)
				{
					photoStream = Connect.contactsRequest.Service.Query(c.PhotoUri, c.PhotoEtag);
				}
			}
			catch (GDataRequestException e)
			{
				HttpWebResponse response = e.Response as HttpWebResponse;
				// A 404, or an error with no HTTP response, is swallowed and yields null; any
				// other request error is rethrown.
				if (response != null && response.StatusCode != HttpStatusCode.NotFound)
					throw;
			}

			return photoStream;
		}
	}
}

/*
 * Shows the mail feed of the configured Google account and, when a message is picked, a card for
 * its sender with ways to reach them. Load and the refresh button fetch the feed with basic
 * authentication into the email list and reload the calendar list. Picking a mail looks up the
 * contact by the author's address, fills the card and sends the hosting toolbar to the mail's
 * link. CurrentUser and FacebookUser are the shared state every button reads. A Skype id, phone
 * number or Facebook id the contact lacks is asked of the user and written back to the contact.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Globalization;
using System.Net;
using System.Xml.Serialization;
using Google.GData.Client;
using Google.GData.Contacts;
using GContact = Google.Contacts.Contact;
using Google.GData.Calendar;
using Google.GData.Extensions;
using Facebook.Components;
using Facebook.Entity;
using GMail.Controls;

namespace ixtaZo
{
    public partial class GMailPanel : UserControl
    {

        /// <summary>
        /// The contact shown on the card; null until a mail with a matching author is picked, which
        /// is why most handlers test it before acting.
        /// </summary>
        GContact CurrentUser; //Google.Contacts.Contact
        /// <summary>
        /// Facebook user for CurrentUser, resolved lazily by the Facebook buttons and kept until
        /// UserDetails loads another contact.
        /// </summary>
        User FacebookUser;
        public GMailPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hands the URL, web or skype: scheme, to the shell; any failure is shown in a message box
        /// instead of thrown, so callers just carry on.
        /// </summary>
        private void GOTOUrl(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (System.Exception excpt)
            {
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, "Cannot navigate to {0}.\r\n{1}", url, excpt.Message));
            }
        }

        /// <summary>
        /// Both lists are filled as soon as the control loads, so CheckMailNow may show the
        /// password dialog at that moment.
        /// </summary>
        private void GMailPanel_Load(object sender, EventArgs e)
        {
           CheckMailNow();
           smallCalendarList1.DataRefresh();
        }
        /// <summary>
        /// The contact's value for the missing field. Where it has none and isFreeSelection is true,
        /// the user is asked for it, and the answer is saved on the contact under the save field
        /// (the "skype" IM protocol, or else a phone number's kind) on the server.
        /// </summary>
        private string checkForMissingUserData(GContact c_User, string c_MissingField, string c_SaveField, bool isFreeSelection) {
            string returned_data = Connect.GetUserProperty(c_User, c_MissingField);
            if (returned_data == "" && isFreeSelection)
            {
                // InputBox returns an empty string on Cancel, which after Trim fails the next
                // test, so a cancel saves nothing.
                returned_data = Microsoft.VisualBasic.Interaction.InputBox(c_MissingField + ":", c_User.Title, "").Trim();
                if (returned_data != "")
                {
                    // Only the "skype" save field becomes an IM address; any other, such as
                    // "mobile", "home" or "work", is stored as the Rel of a new phone number.
                    if (c_SaveField == "skype")
                        c_User.IMs.Add(new IMAddress { Protocol = c_SaveField, Address = returned_data });
                    else
                        c_User.Phonenumbers.Add(new PhoneNumber { Rel = c_SaveField, Value = returned_data });
                    // The contact is written to the server at once, so the next lookup finds the
                    // value without asking again.
                    Connect.contactsRequest.Update(c_User);
                }
            }
            // Either the stored value, the typed one or ""; with "" the callers still build a URI
            // such as "skype:?call".
            return returned_data;
        }

        /// <summary>
        /// The Facebook user whose id the contact keeps in its "facebook" extended property. Where
        /// it has none and isFreeSelection is true, the user is asked for the id, and a known one
        /// is saved on the contact on the server. An unknown id or a cancelled question gives null.
        /// </summary>
        private User checkForFacebookUser(GContact c_User, bool isFreeSelection)
        {
            // CurrentUser may be null when a Facebook button is pressed before any contact is
            // shown.
            if (c_User == null)
                return null;
            FacebookService facebook = new FacebookService(Properties.Settings.Default.Facebook_ServerUrl);
            string facebookId = Connect.GetExtendedProperty(c_User, "facebook");
            // A stored id is fetched without asking, even when isFreeSelection is false.
            if (facebookId != "")
                return facebook.GetUserInfo(facebookId);
            if (!isFreeSelection)
                return null;
            facebookId = Microsoft.VisualBasic.Interaction.InputBox("Facebook:", c_User.Title, "").Trim();
            if (facebookId == "")
                return null;
            User user = facebook.GetUserInfo(facebookId);
            // Only an id the service resolves is stored, so a mistyped id is asked for again on
            // the next click.
            if (user != null)
            {
                c_User.ExtendedProperties.Add(new ExtendedProperty { Name = "facebook", Value = facebookId });
                Connect.contactsRequest.Update(c_User);
            }
            return user;
        }
        
        /// <summary>
        /// Gives the contact's photo as a stream, or null when there is no photo URI or the server
        /// answers NotFound; other request errors are rethrown.
        /// </summary>
        public Stream GetPhoto(GContact c)
        {
            Stream stream = null;
            try
            {
                if (c.PhotoUri != null)
                {
                    stream = Connect.contactsRequest.Service.Query(c.PhotoUri, c.PhotoEtag);
                }
            }
            catch (GDataRequestException e)
            {
                HttpWebResponse response = e.Response as HttpWebResponse;
                // An exception with no HTTP response is swallowed as well, and null is returned.
                if (response != null && response.StatusCode != HttpStatusCode.NotFound)
                {
                    throw;
                }
            }
            return stream;
        }
        /// <summary>
        /// Reads the mail feed with HTTP basic authentication and hands its entry elements to the
        /// email list; any error, bad credentials included, goes to a message box and leaves the
        /// list as it was.
        /// </summary>
        private void CheckMailNow()
        {
            byte[] authBytes;
            WebRequest request=null;
            try
            {
                request = HttpWebRequest.Create(Properties.Settings.Default.Google_MailFeedUrl);
                // With no saved user or password the dialog is shown; after OK the credentials are
                // read again from Settings, so the dialog must store them there.
                if (Properties.Settings.Default.Google_User == "" | Properties.Settings.Default.Google_Password == "")
                {
                    frmGooglePWD frm = new frmGooglePWD();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The stored password passes through Connect.basicDecrypt before being
                        // joined as "user:password"; ASCII encoding turns any non-ASCII character
                        // into '?'.
                        authBytes = Encoding.ASCII.GetBytes(Properties.Settings.Default.Google_User + ":" + Connect.basicDecrypt(Properties.Settings.Default.Google_Password));
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    authBytes = Encoding.ASCII.GetBytes(Properties.Settings.Default.Google_User + ":" + Connect.basicDecrypt(Properties.Settings.Default.Google_Password));
                }
                // Example: user "a" and password "b" give "a:b", sent as "Basic YTpi".
                request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(authBytes));
                using (Stream s = request.GetResponse().GetResponseStream())
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(s);
                    // Only elements named "entry" reach the list, one per mail in the feed.
                    smallEmailList1.items = doc.GetElementsByTagName("entry");
                }
            }
            catch (Exception excpt)
            {
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, "Cannot check the mail.\r\n{0}", excpt.Message));
            }
        }

        /// <summary>
        /// CurrentUser is reset first, so an entry without an author email leaves the card empty.
        /// </summary>
        private void smallEmailList1_MailSelected(object sender, SmallMailSelectedEventArgs e)
        {
            CurrentUser = null;
            foreach (XmlNode node in e.Email.ChildNodes)
            {
                if (node.Name == "author")
                {
                    foreach (XmlNode email in node.ChildNodes)
                    {
                        if (email.Name == "email")
                        {
                            CurrentUser = Connect.GetContact(email.InnerXml.Trim());
                        }
                    }
                    // Only the first author element is read; if it holds several email children,
                    // the last one wins.
                    break;
                }
            }
            UserDetails();
            string emailUrl="";
            foreach (XmlNode node in e.Email.ChildNodes)
            {
                if (node.Name == "link")
                {
                    emailUrl = node.Attributes["href"].Value;
                    break;
                }
            }
            // Navigation goes through the Toolbar five parents up, so this control has to sit at
            // exactly that depth inside a Toolbar or the cast throws.
            if(emailUrl!="")
                ((Toolbar)this.Parent.Parent.Parent.Parent.Parent).NavigateUrl(emailUrl);
        }

        /// <summary>
        /// Clears the card and refills it from CurrentUser: photo, title, up to three non-empty
        /// fields named in the Contact_Fields setting, and the Skype button image.
        /// </summary>
        private void UserDetails()
        {
                lblUser.Text = "";
                lblFieldName1.Text = "";
                lblFieldName2.Text = "";
                lblFieldName3.Text = "";
            if (CurrentUser != null)
            {
                  try
                  {
                      // Any failure while loading the photo, including a null stream from
                      // GetPhoto, falls back to the placeholder image.
                      if (CurrentUser.PhotoEtag!=null && CurrentUser.PhotoEtag != "")
                      {
                          picLookUser.Image = Image.FromStream(GetPhoto(CurrentUser));
                      }
                      else
                      {
                          picLookUser.Image = ixtaZo.Properties.Resources.sig_shadow;
                      }
                  }
                  catch
                  {
                      picLookUser.Image = ixtaZo.Properties.Resources.sig_shadow;
                  }
                    lblUser.Text = CurrentUser.Title;
                    // fieldCounter advances only on non-empty values, so empty fields leave no
                    // gaps; with Title, Email, Phone, Company, Address and Phone empty, the labels
                    // get Email, Company, Address. Title is skipped in any letter case since
                    // lblUser already shows it.
                    int fieldCounter = 1;
                    string tmpProp = "";
                    foreach (string fieldName in Properties.Settings.Default.Contact_Fields)
                    {
                        if (fieldName.ToLower() != "title" & fieldCounter <= 3)
                        {
                            tmpProp = Connect.GetUserProperty(CurrentUser, fieldName);
                           if (tmpProp != "")
                            {
                            
                                switch (fieldCounter)
                                {
                                    case 1:
                                        lblFieldName1.Text =tmpProp ;
                                        break;
                                    case 2:
                                        lblFieldName2.Text=tmpProp ;
                                        break;
                                    case 3:
                                        lblFieldName3.Text=tmpProp ;
                                        break;
                                }

                                fieldCounter++; 
                            }
                        }
                    }

                    // The Skype button's image is chosen by Connect.SkypeImage from the contact's
                    // "skype" IM address.
                    btnCallSkype.Image = Connect.SkypeImage(Connect.GetIM(CurrentUser,"skype"));
                    // Clearing FacebookUser makes the Facebook buttons look up the new contact on
                    // their next click.
                    FacebookUser = null;
            }
        }

        private void btnProfile_Click(object sender, EventArgs e)
        {
            if (CurrentUser != null)
            {
                frmContact profile = new frmContact(CurrentUser);
                profile.Show();
            }

        }

        /// <summary>
        /// Opens the web mail compose page in the hosting Toolbar, whether or not a contact is
        /// selected.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            ((Toolbar)this.Parent.Parent.Parent.Parent.Parent).NavigateUrl("http://mail.google.com/mail/?hl=iw&tab=wm#compose");
        }

        private void btnCallSkype_Click(object sender, EventArgs e)
        {
            if (CurrentUser != null)
                GOTOUrl("skype:" + checkForMissingUserData(CurrentUser, "SkypeID", "skype", true) + "?call");
        }

        /// <summary>
        /// The Skype menu opens only with a contact selected, at (16,16) inside the clicked button;
        /// its items use CurrentUser without their own check and rely on this.
        /// </summary>
        private void btnSkypeDropDown_Click(object sender, EventArgs e)
        {
        if (CurrentUser != null)
            SkypeContextMenu.Show((System.Windows.Forms.Control)sender, new Point(16, 16));
        }

        /// <summary>
        /// A null result (no id, cancel or unknown id) is not cached, so the next click runs the
        /// lookup and may ask again.
        /// </summary>
        private void btnFacebookAlbum_Click(object sender, EventArgs e)
        {
            if (FacebookUser == null)
                FacebookUser = checkForFacebookUser(CurrentUser, true);

            if (FacebookUser != null)
            {
                frmPhotoAlbum album = new frmPhotoAlbum();
                album.UserId = FacebookUser.UserId;
                album.Show();
            }

        }

        private void btnFacebookDropDown_Click(object sender, EventArgs e)
        {
            if (FacebookUser == null)  {
                FacebookUser = checkForFacebookUser(CurrentUser, true);
            }
            if (FacebookUser != null)
            FacebookContextMenu.Show((System.Windows.Forms.Control)sender, new Point(16, 16));
        }

        /// <summary>
        /// The appointment form is opened for the contact's primary email address.
        /// </summary>
        private void btnSetAppointment_Click(object sender, EventArgs e)
        {
            if (CurrentUser != null)
            {
                frmCalendar frmcalendar = new frmCalendar(CurrentUser.PrimaryEmail.Address);
                frmcalendar.Show();
            }
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
        }

        #region FacebookDropDown Menu
        /// <summary>
        /// These items are reachable only through the Facebook drop-down, which opens only once
        /// FacebookUser is set.
        /// </summary>
        private void openPhotoAlbumsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FacebookUser != null)
            {
                frmPhotoAlbum album = new frmPhotoAlbum();
                album.UserId = FacebookUser.UserId;
                album.Show();
            }
        }

        private void openProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FacebookUser != null)
            {
                frmProfile profile = new frmProfile(FacebookUser);
                profile.Show();
            }
        }

        private void openWebProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FacebookUser != null)
            {
                // The web profile address is built from the UserId the Facebook service returned.
                string url = string.Format("http://www.facebook.com/profile.php?id={0}", FacebookUser.UserId);
                GOTOUrl(url);
           }

        }

        private void sendMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FacebookUser != null)
            {
                // This address takes the id stored in the contact's "facebook" property rather
                // than FacebookUser.UserId.
                string url = string.Format("http://www.facebook.com/inbox/?compose&id={0}", Connect.GetExtendedProperty(CurrentUser,"facebook"));
                ((Toolbar)this.Parent.Parent.Parent.Parent.Parent).NavigateUrl(url);
            }
        }
#endregion
        #region Skype ContextMenu
        /// <summary>
        /// Each item builds "skype:&lt;value&gt;?&lt;action&gt;"; a SkypeID "abc" with the call
        /// action gives "skype:abc?call".
        /// </summary>
        private void skypeCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GOTOUrl("skype:" + checkForMissingUserData(CurrentUser, "SkypeID", "skype", true) + "?call");
        }

        private void skypeChatToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GOTOUrl("skype:" + checkForMissingUserData(CurrentUser, "SkypeID", "skype", true) + "?chat");
        }

        private void skypeSendFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GOTOUrl("skype:" + checkForMissingUserData(CurrentUser, "SkypeID", "skype", true) + "?sendfile");
        }

        /// <summary>
        /// SMS and the cellphone call share the "mobile" phone kind, so a number typed for one
        /// serves the other.
        /// </summary>
        private void skypeSendSMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GOTOUrl("skype:" + checkForMissingUserData(CurrentUser, "Mobile Telephone Number", "mobile", true) + "?sms");
        }

        private void skypeCallHomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GOTOUrl("skype:" + checkForMissingUserData(CurrentUser, "Home Telephone Number", "home", true) + "?call");
        }

        private void skypeCallOfficeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GOTOUrl("skype:" + checkForMissingUserData(CurrentUser, "Business Telephone Number", "work", true) + "?call");
        }

        private void SkypeCallCellPhoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GOTOUrl("skype:" + checkForMissingUserData(CurrentUser, "Mobile Telephone Number", "mobile", true) + "?call");
        }
        #endregion

        /// <summary>
        /// Repeats the load-time refresh: the feed is fetched again and the calendar list reloaded,
        /// while the card keeps its contact.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            CheckMailNow();
            smallCalendarList1.DataRefresh();
        }


    }
}

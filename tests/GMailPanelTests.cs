using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ixtaZo;
using ixtaZo.Properties;
using Xunit;
using static Helpers;

public class GMailPanelTests : IDisposable
{
    const string Dana = "<entry><id>1</id><title>Dana Levi</title><email address='dana@example.com'/><phoneNumber rel='mobile'>050</phoneNumber><im protocol='skype' address='dana.l'/></entry>";
    const string Omer = "<entry><id>2</id><title>Omer Cohen</title><email address='omer@example.com'/><phoneNumber rel='work'>03</phoneNumber></entry>";
    const string FromDana = "<entry><id>1</id><title>Lunch?</title><summary>Free?</summary><author><name>Dana Levi</name><email>dana@example.com</email></author></entry>";
    const string FromOmer = "<entry><id>2</id><title>Report</title><summary>Draft</summary><author><name>Omer Cohen</name><email>omer@example.com</email></author></entry>";
    const string FromStore = "<entry><id>3</id><title>Shipped</title><summary>On its way</summary><author><name>Store</name><email>orders@store.example</email></author></entry>";

    readonly Settings settings = Settings.Default;

    public GMailPanelTests()
    {
        // Reset stores the defaults, so a later Reload returns only what the program itself saved
        // during the test.
        settings.Reset();
        // The four fields fill, in order, lblUser and lblFieldName1 to 3 on the card: name,
        // address, mobile number and Skype name.
        SaveFields("Title", "E-mail Address", "Mobile Telephone Number", "SkypeID");
    }

    public void Dispose()
    {
        CloseOpenForms();
        settings.Reset();
    }


    static GMailPanel Panel(Toolbar toolbar)
    {
        // Field throws NullReferenceException when no field has that name, so a renamed designer
        // field fails every test here.
        return Field<GMailPanel>(toolbar, "gMailPanel1");
    }

    static string[] Rows(Control list, string name)
    {
        // A mail row reads, for example, "Lunch? | Dana Levi": the title, then the sender. A row
        // with fewer than two subitems throws.
        return Field<ListView>(list, name).Items.Cast<ListViewItem>().Select(row => row.SubItems[0].Text + " | " + row.SubItems[1].Text).ToArray();
    }

    static Toolbar Start()
    {
        var toolbar = new Toolbar();
        // The first mail and calendar check, with any dialog it opens, happens inside this call,
        // so a dialog handler or MessageOf must be set up before or around it, or that dialog
        // blocks the test.
        toolbar.Show();
        return toolbar;
    }

    static void Pick(GMailPanel panel, int mail)
    {
        var list = Field<ListView>(Field<Control>(panel, "smallEmailList1"), "lvMails");
        // Clearing first leaves the picked row as the only selected one, and a row picked again is
        // selected anew rather than left as it was.
        list.SelectedItems.Clear();
        list.Items[mail].Selected = true;
    }

    [Fact]
    public void MailCheckAsksForAMissingAccountThenListsTheMails()
    {
        using (var standIn = new StandIn(Dana, FromDana + FromStore))
        {
            standIn.Start();
            // StandIn's constructor already stored the account, so clearing it afterwards leaves
            // the program nothing to sign in with.
            settings.Google_User = "";
            settings.Google_Password = "";
            // The handler is set before Start because the sign-in dialog opens inside it. The
            // typed account is the one StandIn wrote to account.txt.
            WhenDialogOpens(form =>
            {
                Assert.IsType<frmGooglePWD>(form);
                Field<TextBox>(form, "txtUserName").Text = "me@example.com";
                Field<TextBox>(form, "txtPassword").Text = "secret";
                Field<Button>(form, "btnOK").PerformClick();
            });
            var panel = Panel(Start());
            Assert.Equal(new[] { "Lunch? | Dana Levi", "Shipped | Store" }, Rows(Field<Control>(panel, "smallEmailList1"), "lvMails"));
            settings.Reload();
            Assert.Equal("me@example.com", settings.Google_User);
            // This only proves the plain password isn't what was stored.
            Assert.NotEqual("secret", settings.Google_Password);
        }
    }

    [Fact]
    public void MailCheckCancelledSendsNoRequest()
    {
        // FreeAddress's probe port is closed again, so nothing answers there.
        string nobody = FreeAddress();
        settings["Google_MailFeedUrl"] = nobody + "mail/feed/atom";
        settings["Google_CalendarUrl"] = nobody + "calendar";
        // WhenDialogOpens answers only the first modal form, so a later error message box would
        // stay open and block Start.
        WhenDialogOpens(form => ((Button)form.CancelButton).PerformClick());
        var panel = Panel(Start());
        Assert.Empty(Rows(Field<Control>(panel, "smallEmailList1"), "lvMails"));
        settings.Reload();
        Assert.Equal("", settings.Google_User);
    }

    [Fact]
    public void RefusedAccountIsToldAndRefreshChecksAgain()
    {
        using (var standIn = new StandIn(Dana, FromDana))
        {
            standIn.Start();
            settings.Google_Password = Connect.basicEncrypt("wrong");
            Toolbar toolbar = null;
            Assert.NotNull(MessageOf(() => toolbar = Start()));
            var panel = Panel(toolbar);
            var refresh = Field<Control>(panel, "btnRefresh");
            Assert.StartsWith("Cannot read the calendar.", MessageOf(() => Raise(refresh, "OnClick", EventArgs.Empty)));
            Assert.Empty(Rows(Field<Control>(panel, "smallEmailList1"), "lvMails"));

            settings.Google_Password = Connect.basicEncrypt("secret");
            // Not wrapped in MessageOf, so any message box here would block the test; the list
            // fills only if the corrected password is read anew.
            Raise(refresh, "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "Lunch? | Dana Levi" }, Rows(Field<Control>(panel, "smallEmailList1"), "lvMails"));
        }
    }

    [Fact]
    public void PickingAMailShowsTheSendersCardAndOpensItsLink()
    {
        // The fourth argument goes to the file that SKYPE_USERS names, listing dana.l as online.
        using (var standIn = new StandIn(Dana + Omer, FromDana + FromOmer + FromStore, "", "dana.l online\n"))
        {
            SavePhoto(standIn.Folder, "1", Color.Red);
            standIn.Start();
            var panel = Panel(Start());
            string[] labels = { "lblUser", "lblFieldName1", "lblFieldName2", "lblFieldName3" };

            string message = MessageOf(() => Pick(panel, 0));
            Assert.Equal("Cannot navigate to " + standIn.Address + "mail/1.", message.Split('\r')[0]);
            Assert.Equal(new[] { "Dana Levi", "dana@example.com", "050", "dana.l" }, labels.Select(name => Field<Control>(panel, name).Text));
            Assert.Equal(Color.Red.ToArgb(), Pixel(Field<PictureBox>(panel, "picLookUser").Image).ToArgb());
            Assert.Equal(Pixel(Resources.PresenceAvailable_24x24), Pixel(Field<PictureBox>(panel, "btnCallSkype").Image));

            MessageOf(() => Pick(panel, 1));
            Assert.Equal(new[] { "Omer Cohen", "omer@example.com", "", "" }, labels.Select(name => Field<Control>(panel, name).Text));
            // With no photo file, the card expects the sig_shadow placeholder, compared by size.
            Assert.Equal(Resources.sig_shadow.Size, Field<PictureBox>(panel, "picLookUser").Image.Size);
            Assert.Equal(Pixel(Resources.PresenceOffline_24x24), Pixel(Field<PictureBox>(panel, "btnCallSkype").Image));

            MessageOf(() => Pick(panel, 2));
            // The store's sender matches no contact, so every card label is expected empty.
            Assert.All(labels, name => Assert.Equal("", Field<Control>(panel, name).Text));
        }
    }

    [Fact]
    public void CardActionsBuildTheirAddressesAskingOnceForMissingData()
    {
        using (var standIn = new StandIn(Dana + Omer, FromOmer))
        {
            standIn.Start();
            var panel = Panel(Start());
            // With only the second contact's mail in the feed, row 0 shows that contact's card.
            MessageOf(() => Pick(panel, 0));
            Func<string, Action> menu = name => () => Field<ToolStripMenuItem>(panel, name).PerformClick();
            Func<string, Action> click = name => () => Raise(Field<Control>(panel, name), "OnClick", EventArgs.Empty);

            click("btnProfile")();
            Assert.Equal("Omer Cohen", Field<Label>(Application.OpenForms.OfType<frmContact>().Single(), "lblName").Text);
            Assert.Contains("http://mail.google.com/mail/?hl=iw&tab=wm#compose", MessageOf(click("btnSendEmail")));
            Assert.Contains("skype:03?call", MessageOf(menu("skypeCallOfficeToolStripMenuItem")));

            // The contact has no Skype name, so an input box asks for one and gets "omer.c". Chat
            // and send-file then get no answers, and would show "skype:?" if asked again.
            Assert.Contains("skype:omer.c?call", MessageOf(click("btnCallSkype"), "omer.c"));
            Assert.Contains("skype:omer.c?chat", MessageOf(menu("skypeChatToolStripMenuItem1")));
            Assert.Contains("skype:omer.c?sendfile", MessageOf(menu("skypeSendFileToolStripMenuItem")));
            // The typed Skype name is expected to be saved on the contact itself.
            Assert.Equal("omer.c", Connect.GetIM(Connect.GetContact("omer@example.com"), "skype"));

            // An explicit one-null array cancels the input box; passing a bare null would make
            // answers null and crash MessageOf. The cancelled SMS is expected to use an empty
            // number.
            Assert.Contains("skype:?sms", MessageOf(menu("skypeSendSMSToolStripMenuItem"), new string[] { null }));
            // The mobile number is still asked for after the cancel, and SMS then reuses 054
            // without asking.
            Assert.Contains("skype:054?call", MessageOf(menu("SkypeCallCellPhoneToolStripMenuItem"), "054"));
            Assert.Contains("skype:054?sms", MessageOf(menu("skypeSendSMSToolStripMenuItem")));
            Assert.Contains("skype:02?call", MessageOf(menu("skypeCallHomeToolStripMenuItem"), "02"));
            Assert.Equal("054", Connect.GetUserProperty(Connect.GetContact("omer@example.com"), "Mobile Telephone Number"));
        }
    }

    [Fact]
    public void AppointmentAddsTheSenderAsGuestAndRefreshRereadsMailAndCalendar()
    {
        const string Soon = "<entry><title>Soon</title><when startTime='2099-01-01T10:00:00' endTime='2099-01-01T11:00:00'/></entry>";
        const string Past = "<entry><title>Past</title><when startTime='2001-01-01T10:00:00' endTime='2001-01-01T11:00:00'/></entry>";
        using (var standIn = new StandIn(Dana, FromDana, Soon + Past))
        {
            standIn.Start();
            var panel = Panel(Start());
            var calendar = Field<Control>(panel, "smallCalendarList1");
            Assert.Equal(new[] { "Soon" }, Rows(calendar, "lvEvents").Select(row => row.Split('|')[0].Trim()));
            MessageOf(() => Pick(panel, 0));

            Raise(Field<Control>(panel, "btnSetAppointment"), "OnClick", EventArgs.Empty);
            var appointment = Application.OpenForms.OfType<frmCalendar>().Single();
            Field<TextBox>(appointment, "txtTitle").Text = "Lunch";
            Field<DateTimePicker>(appointment, "dtpStart").Value = new DateTime(2098, 5, 1, 12, 0, 0);
            Field<DateTimePicker>(appointment, "dtpEnd").Value = new DateTime(2098, 5, 1, 13, 0, 0);
            Field<Button>(appointment, "btnSave").PerformClick();
            Assert.True(appointment.IsDisposed);

            File.WriteAllText(Path.Combine(standIn.Folder, "mails.xml"), "<feed>" + FromDana + FromStore + "</feed>");
            Raise(Field<Control>(panel, "btnRefresh"), "OnClick", EventArgs.Empty);
            Assert.Equal(2, Rows(Field<Control>(panel, "smallEmailList1"), "lvMails").Length);
            Assert.Equal(new[] { "Lunch", "Soon" }, Rows(calendar, "lvEvents").Select(row => row.Split('|')[0].Trim()));
            // The calendar list's public items property is read by reflection; its first entry is
            // the posted Lunch event, whose guest should be the picked mail's sender.
            XmlNode added = ((XmlNodeList)calendar.GetType().GetProperty("items").GetValue(calendar))[0];
            Assert.Equal("dana@example.com", added["who"].Attributes["email"].Value);
        }
    }

    [Fact]
    public void FacebookButtonOpensTheSendersAlbumsAskingOnceForItsId()
    {
        using (var standIn = new StandIn(Dana, FromDana))
        {
            File.WriteAllText(Path.Combine(standIn.Folder, "facebook.xml"),
                "<facebook><user id='100' name='Dana L'><field name='Hometown'>Haifa</field><album id='200' name='Trip'><photo id='300' caption='Lake'/></album></user></facebook>");
            Directory.CreateDirectory(Path.Combine(standIn.Folder, "facebook"));
            SavePhoto(standIn.Folder, "../facebook/100", Color.Blue);
            SavePhoto(standIn.Folder, "../facebook/300", Color.Red);
            settings["Facebook_ServerUrl"] = standIn.Address + "facebook/";
            standIn.Start();
            var panel = Panel(Start());
            MessageOf(() => Pick(panel, 0));
            Func<string, Action> menu = name => () => Field<ToolStripMenuItem>(panel, name).PerformClick();
            Action album = () => Raise(Field<Control>(panel, "btnFacebookAlbum"), "OnClick", EventArgs.Empty);

            MessageOf(album, "999");
            Assert.Empty(Application.OpenForms.OfType<frmPhotoAlbum>());
            // Asked again after the unknown id, the test answers 100; user 100's album and its one
            // photo (300, red) are expected.
            MessageOf(album, "100");
            var albums = Application.OpenForms.OfType<frmPhotoAlbum>().Single();
            var list = Field<ListBox>(albums, "lstAlbums");
            Assert.Equal("Trip", list.GetItemText(list.Items[0]));
            list.SelectedIndex = 0;
            Assert.Equal(Color.Red.ToArgb(), Pixel(Field<FlowLayoutPanel>(albums, "flpPhotos").Controls.OfType<PictureBox>().Single().Image).ToArgb());
            // The working id is expected to be saved on the contact.
            Assert.Equal("100", Connect.GetExtendedProperty(Connect.GetContact("dana@example.com"), "facebook"));

            MessageOf(() => Pick(panel, 0));
            // Null shows only that no message box appeared; an input box here would be cancelled
            // without a trace.
            Assert.Null(MessageOf(() => Raise(Field<Control>(panel, "btnFacebookDropDown"), "OnClick", EventArgs.Empty)));
            menu("openProfileToolStripMenuItem")();
            var profile = Application.OpenForms.OfType<frmProfile>().Single();
            Assert.Equal("Dana L", Field<Label>(profile, "lblName").Text);
            Assert.Equal("Hometown | Haifa", Field<ListView>(profile, "lvFields").Items[0].Text + " | " + Field<ListView>(profile, "lvFields").Items[0].SubItems[1].Text);
            Assert.Equal(Color.Blue.ToArgb(), Pixel(Field<PictureBox>(profile, "picUser").Image).ToArgb());
            Assert.Contains("http://www.facebook.com/profile.php?id=100.", MessageOf(menu("openWebProfileToolStripMenuItem")));
            Assert.Contains("http://www.facebook.com/inbox/?compose&id=100.", MessageOf(menu("sendMessageToolStripMenuItem")));
            menu("openPhotoAlbumsToolStripMenuItem")();
            // The first album form is still open, so a second one makes two.
            Assert.Equal(2, Application.OpenForms.OfType<frmPhotoAlbum>().Count());
        }
    }
}

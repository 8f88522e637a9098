/*
 * Drives the application's Windows Forms screens end to end through their private controls. The
 * tests check that saved settings reach the toolbar and the settings dialog, that the dialog
 * previews, reorders, saves and cancels, that contacts are listed with photos and chosen fields,
 * and that a command-line argument opens the testing form. Each test writes Settings.Default,
 * creates and shows real forms, reads named controls with Field, and fires protected handlers with
 * Raise. Modal dialogs are answered through callbacks that are registered before the action that
 * opens them. State is shared through the persisted user settings, so every test starts and ends
 * with a Reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Contacts.Controls;
using ixtaZo;
using ixtaZo.Properties;
using MyWorld.Controls.Buttons.MyWorld.Controls.Buttons;
using MyWorld.Controls.OutlookNav;
using Xunit;
using static Helpers;

public class ProgramTests : IDisposable
{
    /// <summary>
    /// Settings.Default is one shared instance persisted to user.config, so values written by one
    /// test would carry into the next without the Reset calls below.
    /// </summary>
    readonly Settings settings = Settings.Default;

    public ProgramTests()
    {
        settings.Reset();
    }

    public void Dispose()
    {
        // Open forms are closed first and then defaults are restored, so the next test inherits
        // neither windows nor saved values.
        CloseOpenForms();
        settings.Reset();
    }

    /// <summary>
    /// Returns its arguments as the expected sequence for Assert.Equal, so each expectation reads
    /// as a plain list of field or label names.
    /// </summary>
    static string[] Fields(params string[] names)
    {
        return names;
    }


    [Fact]
    public void StartAppliesTheSavedMenuAndButtonSettings()
    {
        settings.Nav_Template = "Office2007Black";
        settings.Nav_BackColor = Color.Navy;
        settings.Nav_RigthLeft = RightToLeft.Yes;
        settings.Btn_Template = Theme.Themes.Macintosh;
        settings.Btn_Color = Color.Olive;
        settings.Btn_TextColor = Color.Yellow;
        // Save followed by Reload means the toolbar sees values that went through storage, not
        // only ones set in memory.
        settings.Save();
        settings.Reload();

        var toolbar = new Toolbar();
        // The callback must be registered before Show, because showing the toolbar may open a
        // dialog; that dialog is closed at once so the test can go on.
        WhenDialogOpens(form => form.Close());
        toolbar.Show();
        var bar = Field<NavigateBar>(toolbar, "navigateBar1");
        Assert.Same(NavigateBarColorTable.Office2007Black, bar.NavigateBarColorTable);
        Assert.Equal(Color.Navy, bar.BackColor);
        Assert.Equal(RightToLeft.Yes, bar.RightToLeft);
        var button = Field<fsButton>(toolbar, "btnSettings");
        Assert.Equal(Theme.Themes.Macintosh, button.ButtonTheme);
        Assert.Equal(Color.Olive, button.ThemeColor);
        Assert.Equal(Color.Yellow, button.ForeColor);

        // The second callback records which form the settings button opens, and the test expects
        // it to be a DefDesign dialog.
        Form opened = null;
        WhenDialogOpens(form => { opened = form; form.Close(); });
        button.PerformClick();
        Assert.IsType<DefDesign>(opened);
    }

    [Fact]
    public void SettingsDialogLoadsTheSavedSettingsAndPreviewsEachChoice()
    {
        // The password is stored as Connect.basicEncrypt output, and the dialog is expected to
        // show it decrypted, as "secret". These values are not saved first, so the dialog reads
        // them from the shared instance.
        settings.Google_User = "me@example.com";
        settings.Google_Password = Connect.basicEncrypt("secret");
        SaveFields("SkypeID", "Title");
        settings.Nav_Template = "Office2003Blue";
        settings.Nav_BackColor = Color.Navy;
        settings.Btn_Template = Theme.Themes.OfficeXP;
        settings.Btn_Color = Color.Olive;
        settings.Btn_TextColor = Color.Yellow;

        var dialog = new DefDesign();
        dialog.Show();
        Assert.Equal("me@example.com", Field<TextBox>(dialog, "txtUserName").Text);
        Assert.Equal("secret", Field<TextBox>(dialog, "txtPassword").Text);
        Assert.Equal(Fields("SkypeID", "Title"), Field<ListBox>(dialog, "lstContactsPreference").Items.Cast<string>());
        var bar = Field<NavigateBar>(dialog, "navigateBar33");
        var button = Field<fsButton>(dialog, "btnTemplate");
        Assert.Same(NavigateBarColorTable.Office2003Blue, bar.NavigateBarColorTable);
        // The navigation back color is checked on panel3, the swatch that shows it, rather than on
        // the bar.
        Assert.Equal(Color.Navy, Field<Panel>(dialog, "panel3").BackColor);
        Assert.Equal(Theme.Themes.OfficeXP, button.ButtonTheme);
        Assert.Equal(Color.Olive, button.ThemeColor);
        Assert.Equal(Color.Yellow, button.ForeColor);

        // Choosing an item in either combo box is expected to restyle the preview button or bar at
        // once, before anything is saved.
        Field<ComboBox>(dialog, "cmbButtonsTemp").SelectedItem = "Macintosh";
        Assert.Equal(Theme.Themes.Macintosh, button.ButtonTheme);
        Field<ComboBox>(dialog, "cmbNavtemp").SelectedItem = "Office2007Silver";
        Assert.Same(NavigateBarColorTable.Office2007Silver, bar.NavigateBarColorTable);

        var colors = Field<ColorDialog>(dialog, "ColorDialog1");
        // Each swatch click opens ColorDialog1, and the callback picks red and closes it. The
        // clicked swatch must then take that color, and after all three clicks the button's text
        // and theme colors are both red.
        foreach (var swatch in new[] { "panel1", "panel2", "panel3" })
        {
            WhenDialogOpens(form => { colors.Color = Color.Red; form.Close(); });
            Raise(Field<Panel>(dialog, swatch), "OnClick", EventArgs.Empty);
            Assert.Equal(Color.Red, Field<Panel>(dialog, swatch).BackColor);
        }
        Assert.Equal(Color.Red, button.ForeColor);
        Assert.Equal(Color.Red, button.ThemeColor);
    }

    [Fact]
    public void SettingsDialogMovesTheSelectedFieldAndStopsAtTheEnds()
    {
        SaveFields("A", "B", "C");
        var dialog = new DefDesign();
        dialog.Show();
        var list = Field<ListBox>(dialog, "lstContactsPreference");
        var up = Field<PictureBox>(dialog, "btnUpOrderFieldsContact");
        var down = Field<PictureBox>(dialog, "btnDownOrderFieldsContact");

        // Moving up from index 1 of A,B,C gives B,A,C, and the selection follows the item to index
        // 0. A second click at index 0 changes nothing.
        list.SelectedIndex = 1;
        Raise(up, "OnClick", EventArgs.Empty);
        Assert.Equal(Fields("B", "A", "C"), list.Items.Cast<string>());
        Assert.Equal(0, list.SelectedIndex);
        Raise(up, "OnClick", EventArgs.Empty);
        Assert.Equal(Fields("B", "A", "C"), list.Items.Cast<string>());

        // Moving down from index 1 of B,A,C gives B,C,A with the selection at 2. At the last index
        // a further click changes nothing.
        list.SelectedIndex = 1;
        Raise(down, "OnClick", EventArgs.Empty);
        Assert.Equal(Fields("B", "C", "A"), list.Items.Cast<string>());
        Assert.Equal(2, list.SelectedIndex);
        Raise(down, "OnClick", EventArgs.Empty);
        Assert.Equal(Fields("B", "C", "A"), list.Items.Cast<string>());
    }

    [Fact]
    public void SettingsDialogApproveSavesEverythingAndANewStartShowsIt()
    {
        SaveFields("A", "B");
        var dialog = new DefDesign();
        dialog.Show();
        Field<TextBox>(dialog, "txtUserName").Text = " you@example.com ";
        Field<TextBox>(dialog, "txtPassword").Text = "Pa55word";
        Field<ComboBox>(dialog, "cmbButtonsTemp").SelectedItem = "Hover3D";
        Field<ComboBox>(dialog, "cmbNavtemp").SelectedItem = "Office2003Olive";
        var list = Field<ListBox>(dialog, "lstContactsPreference");
        // Moving B above A makes the saved Contact_Fields order B,A.
        list.SelectedIndex = 1;
        Raise(Field<PictureBox>(dialog, "btnUpOrderFieldsContact"), "OnClick", EventArgs.Empty);

        // Approving shows a notice and disposes the settings dialog; the callback records the
        // notice and closes it.
        Form notice = null;
        WhenDialogOpens(form => { notice = form; form.Close(); });
        Field<fsButton>(dialog, "fsButton1").PerformClick();
        Assert.NotNull(notice);
        Assert.True(dialog.IsDisposed);

        // Reload reads back what the dialog saved, so the checks below prove the values reached
        // storage and not only the shared instance.
        settings.Reload();
        Assert.Equal("you@example.com", settings.Google_User);
        Assert.Equal("Pa55word", Connect.basicDecrypt(settings.Google_Password));
        Assert.Equal(Theme.Themes.Hover3D, settings.Btn_Template);
        Assert.Equal("Office2003Olive", settings.Nav_Template);
        Assert.Equal(Fields("B", "A"), settings.Contact_Fields.Cast<string>());
        // Every user.config under the local application data folder that holds the user name must
        // lack the plain password. The password is expected to be saved encrypted, as the
        // basicDecrypt check above shows.
        string[] files = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories)
            .Where(file => File.ReadAllText(file).Contains("you@example.com")).ToArray();
        Assert.NotEmpty(files);
        Assert.DoesNotContain(files, file => File.ReadAllText(file).Contains("Pa55word"));

        // A fresh dialog must show the saved values, including the password decrypted back to
        // plain text.
        var again = new DefDesign();
        again.Show();
        Assert.Equal("Pa55word", Field<TextBox>(again, "txtPassword").Text);
        Assert.Equal(Theme.Themes.Hover3D, Field<fsButton>(again, "btnTemplate").ButtonTheme);
        Assert.Same(NavigateBarColorTable.Office2003Olive, Field<NavigateBar>(again, "navigateBar33").NavigateBarColorTable);
    }

    [Fact]
    public void SettingsDialogCancelKeepsNothing()
    {
        settings.Google_User = "me@example.com";
        settings.Save();
        var dialog = new DefDesign();
        dialog.Show();
        Field<TextBox>(dialog, "txtUserName").Text = "other@example.com";
        Field<ComboBox>(dialog, "cmbButtonsTemp").SelectedItem = "Macintosh";
        // fsButton2 closes the dialog without saving. After Reload the user name is still the
        // saved one, and the button theme is Aqua, the value the test expects after Reset.
        Field<fsButton>(dialog, "fsButton2").PerformClick();
        Assert.True(dialog.IsDisposed);

        settings.Reload();
        Assert.Equal("me@example.com", settings.Google_User);
        Assert.Equal(Theme.Themes.Aqua, settings.Btn_Template);
    }

    /// <summary>
    /// Reads the texts of a contact row's three field labels, in order.
    /// </summary>
    static string[] Labels(SmallProfileListItem item)
    {
        return new[] { "lblFieldName1", "lblFieldName2", "lblFieldName3" }.Select(name => Field<LinkLabel>(item, name).Text).ToArray();
    }

    [Fact]
    public void ContactsPageShowsEachContactWithItsPhotoFieldsAndActions()
    {
        // The StandIn object is given two contact entries. The first has a title, an e-mail, a
        // mobile and a work phone; the second has a title, a work phone and a Skype name. A red
        // photo is saved for contact 1 only.
        using (var standIn = new StandIn(
            "<entry><id>1</id><title>Dana Levi</title><email address='dana@example.com'/><phoneNumber rel='mobile'>050</phoneNumber><phoneNumber rel='work'>03</phoneNumber></entry>" +
            "<entry><id>2</id><title>Omer Cohen</title><phoneNumber rel='work'>04</phoneNumber><im protocol='skype' address='omer.c'/></entry>"))
        {
            SavePhoto(standIn.Folder, "1", Color.Red);
            standIn.Start();
            // This order decides what each row shows: the first three fields the contact has
            // values for, skipping missing ones. Dana has no Nickname, so her row shows title,
            // e-mail and mobile. Omer has no e-mail or mobile, so his row shows title, work phone
            // and Skype name.
            SaveFields("Title", "Nickname", "E-mail Address", "Mobile Telephone Number", "Business Telephone Number", "SkypeID");

            var toolbar = new Toolbar();
            toolbar.Show();
            var items = Field<FlowLayoutPanel>(toolbar, "flpContacts").Controls.Cast<SmallProfileListItem>().ToList();
            Assert.Equal(2, items.Count);
            Assert.Equal(Fields("Dana Levi", "dana@example.com", "050"), Labels(items[0]));
            Assert.Equal(Fields("Omer Cohen", "04", "omer.c"), Labels(items[1]));
            // Contact 1 shows its saved red photo, while contact 2, which has none, shows an image
            // the size of Resources.sig_shadow.
            Assert.Equal(Color.Red.ToArgb(), Pixel(Field<PictureBox>(items[0], "pbProfilePicture").Image).ToArgb());
            Assert.Equal(Resources.sig_shadow.Size, Field<PictureBox>(items[1], "pbProfilePicture").Image.Size);

            var item = items[0];
            var seen = new List<string>();
            item.ProfileMarkItem += (s, e) => { Assert.Same(item.User, e.User); seen.Add("mark " + e.Marked); };
            item.ProfileItemSelected += (s, e) => { Assert.Same(item.User, e.User); seen.Add("selected"); };
            item.ProfileItemMouseOnTop += (s, e) => { Assert.Same(item.User, e.User); seen.Add("on top"); };
            // Checking the box raises ProfileMarkItem with Marked true and switches the background
            // to backBlue. Unchecking raises it with false and switches to backOrange. The images
            // are compared by pixel, not as objects.
            Field<CheckBox>(item, "chkSelected").Checked = true;
            Assert.Equal(Pixel(Resources.backBlue), Pixel(item.BackgroundImage));
            Field<CheckBox>(item, "chkSelected").Checked = false;
            Assert.Equal(Pixel(Resources.backOrange), Pixel(item.BackgroundImage));
            // A left click on the row or on its photo raises ProfileItemSelected, and a right
            // click raises ProfileItemMouseOnTop. Each event carries the row's User.
            Raise(item, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Raise(item, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Raise(Field<PictureBox>(item, "pbProfilePicture"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(Fields("mark True", "mark False", "selected", "on top", "selected"), seen);

            // Double-clicking opens a frmContact whose field list holds only the chosen fields
            // Dana has values for, in the chosen order, so Nickname and SkypeID are absent.
            Raise(item, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            var profile = Application.OpenForms.OfType<frmContact>().Single();
            Assert.Equal("Dana Levi", Field<Label>(profile, "lblName").Text);
            Assert.Equal(Fields("Title", "E-mail Address", "Mobile Telephone Number", "Business Telephone Number"),
                Field<ListView>(profile, "lvFields").Items.Cast<ListViewItem>().Select(row => row.Text));
        }
    }

    [Fact]
    public void TestingArgumentOpensTheTestingForm()
    {
        // The callback copies what it needs out of the testing form and closes it, and the
        // assertions run after Main returns.
        string[] columns = null, buttons = null;
        int panels = 0;
        WhenOpens(form => form is frmTesting, form =>
        {
            columns = Field<ListView>(form, "channelListView").Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray();
            buttons = new[] { Field<Button>(form, "downloadAllButton").Text, Field<Button>(form, "downloadSelectedButton").Text };
            panels = form.Controls.OfType<Panel>().Count(panel => panel.Visible);
            form.Close();
        });
        // Main is not public, so it is found by reflection on the application's assembly and
        // invoked with the single argument "testing".
        typeof(Toolbar).Assembly.GetType("ixtaZo.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "testing" } });
        Assert.Equal(Fields("Title", "No.", "Last Update"), columns);
        Assert.Equal(Fields("Download All", "Download Selected"), buttons);
        // Two of the testing form's panels are expected to be visible.
        Assert.Equal(2, panels);
    }
}

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Helpers
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Any).GetValue(owner);
    }

    /// <summary>
    /// Calls a control's own protected event raiser (OnClick, OnMouseClick, ...), as a user's
    /// action would.
    /// </summary>
    public static void Raise(Control control, string onEvent, EventArgs e)
    {
        typeof(Control).GetMethod(onEvent, Any).Invoke(control, new object[] { e });
    }

    /// <summary>
    /// When a form that match accepts opens (the newest first), hands it to answer, which closes
    /// it; the caller's own message loop (ShowDialog, MessageBox.Show, Application.Run) runs this.
    /// </summary>
    public static void WhenOpens(Func<Form, bool> match, Action<Form> answer)
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form form = Application.OpenForms[i];
                if (match(form))
                {
                    timer.Stop();
                    answer(form);
                    return;
                }
            }
        };
        timer.Start();
    }

    public static void WhenDialogOpens(Action<Form> answer)
    {
        WhenOpens(form => form.Modal, answer);
    }

    /// <summary>
    /// Runs act and gives the text of the last message box that it shows (null for none). Each
    /// input box that it shows on the way gets the next of answers; one with no answer left, or a
    /// null answer, is cancelled.
    /// </summary>
    public static string MessageOf(Action act, params string[] answers)
    {
        string message = null;
        int answered = 0;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
            if (form == null || !form.Modal)
                return;
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
            {
                message = (string)text.GetValue(form);
                form.Close();
                return;
            }
            string answer = answered < answers.Length ? answers[answered++] : null;
            if (answer == null)
            {
                ((Button)form.CancelButton).PerformClick();
                return;
            }
            foreach (Control control in form.Controls)
                if (control is TextBox)
                    control.Text = answer;
            ((Button)form.AcceptButton).PerformClick();
        };
        timer.Start();
        try
        {
            act();
        }
        finally
        {
            timer.Dispose();
        }
        return message;
    }

    public static void CloseOpenForms()
    {
        for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            Application.OpenForms[i].Close();
    }

    public static void SaveFields(params string[] names)
    {
        var fields = new System.Collections.Specialized.StringCollection();
        fields.AddRange(names);
        ixtaZo.Properties.Settings.Default.Contact_Fields = fields;
    }

    public static Color Pixel(Image image)
    {
        return ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
    }

    public static string FreeAddress()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return "http://127.0.0.1:" + port + "/";
    }

    public static void SavePhoto(string folder, string id, Color color)
    {
        Directory.CreateDirectory(Path.Combine(folder, "photos"));
        using (Bitmap photo = new Bitmap(8, 8))
        {
            using (Graphics g = Graphics.FromImage(photo))
                g.Clear(color);
            photo.Save(Path.Combine(folder, "photos", id + ".png"), ImageFormat.Png);
        }
    }
}

/// <summary>
/// The stand-in server on a free loopback port, with data written into a new folder, and the
/// program's settings pointed at it and signed in with its account.
/// </summary>
class StandIn : IDisposable
{
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "ixtaZo-" + Guid.NewGuid());
    public readonly string Address = Helpers.FreeAddress();
    StandInServer server;

    public StandIn(string contacts, string mails = "", string events = "", string skypeUsers = "")
    {
        Directory.CreateDirectory(Folder);
        File.WriteAllText(Path.Combine(Folder, "account.txt"), "me@example.com\nsecret\n");
        File.WriteAllText(Path.Combine(Folder, "contacts.xml"), "<feed>" + contacts + "</feed>");
        File.WriteAllText(Path.Combine(Folder, "mails.xml"), "<feed>" + mails + "</feed>");
        File.WriteAllText(Path.Combine(Folder, "calendar.xml"), "<feed>" + events + "</feed>");
        File.WriteAllText(Path.Combine(Folder, "skype.txt"), skypeUsers);
        Environment.SetEnvironmentVariable("SKYPE_USERS", Path.Combine(Folder, "skype.txt"));
        ixtaZo.Properties.Settings settings = ixtaZo.Properties.Settings.Default;
        settings["Google_ContactsUrl"] = Address + "contacts";
        settings["Google_MailFeedUrl"] = Address + "mail/feed/atom";
        settings["Google_CalendarUrl"] = Address + "calendar";
        settings.Google_User = "me@example.com";
        settings.Google_Password = ixtaZo.Connect.basicEncrypt("secret");
    }

    public void Start()
    {
        server = new StandInServer(Folder, Address);
        server.Start();
    }

    public void Dispose()
    {
        Helpers.CloseOpenForms();
        server.Stop();
        Directory.Delete(Folder, true);
    }
}

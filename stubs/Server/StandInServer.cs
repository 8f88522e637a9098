// Stand-in for Google's mail feed, contacts and calendar servers and for Facebook's server: one
// small local HTTP server that the program reaches through its settings. For Google it signs in one
// account (HTTP Basic, from account.txt: the user name, then the password) and refuses any other
// with 401.
// - mail/feed/atom: the unread mails of mails.xml (read at each request), each entry with a link to
//   mail/<id>, which shows the mail.
// - contacts: the contacts of contacts.xml, each entry with its edit link (contacts/<id>, where PUT
//   replaces the contact) and, where photos/<id>.png exists, a link to its photo with the photo's
//   ETag; photos/<id> serves the photo, and a contact without one gets 404.
// - calendar: the events of calendar.xml that start at start-min or later, by start; POST adds one.
// - facebook/<id>: Facebook's user with that id in facebook.xml (404 when unknown), with its profile
//   fields; facebook/<user id>/albums its albums; facebook/<album id>/photos the album's photos;
//   facebook/<id>/picture the picture facebook/<id>.png of a user or photo.
// Changes are kept while the server runs; the files are not written.
//
// Usage: StandInServer <data folder> <address, such as http://127.0.0.1:8085/>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

public class StandInServer
{
    readonly HttpListener listener = new HttpListener();
    readonly string folder;
    readonly string[] account;
    readonly XmlDocument contacts = new XmlDocument();
    readonly XmlDocument calendar = new XmlDocument();

    public StandInServer(string folder, string address)
    {
        this.folder = folder;
        account = File.ReadAllLines(Path.Combine(folder, "account.txt"));
        contacts.Load(Path.Combine(folder, "contacts.xml"));
        calendar.Load(Path.Combine(folder, "calendar.xml"));
        listener.Prefixes.Add(address);
    }

    public static void Main(string[] args)
    {
        StandInServer server = new StandInServer(args[0], args[1]);
        server.Start();
        Console.WriteLine("Serving {0} on {1}", args[0], args[1]);
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start()
    {
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Close();
    }

    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                Handle(context);
            }
            catch (Exception e)
            {
                Answer(context, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message));
            }
        }
    }

    void Handle(HttpListenerContext context)
    {
        string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
        string baseAddress = context.Request.Url.GetLeftPart(UriPartial.Authority) + "/";
        if (path[0] == "facebook")
        {
            Facebook(context, path, baseAddress + "facebook/");
            return;
        }
        if (!SignedIn(context.Request))
        {
            context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"stand-in\"");
            Answer(context, 401, "text/plain", Encoding.UTF8.GetBytes("Unknown account"));
            return;
        }
        string method = context.Request.HttpMethod;
        XmlElement mail = path[0] == "mail" && path.Length == 2 ? Mail(path[1]) : null;
        lock (contacts)
        {
            if (path[0] == "mail" && path.Length == 3)
                Answer(context, 200, "application/atom+xml", Encoding.UTF8.GetBytes(MailFeed(baseAddress).OuterXml));
            else if (mail != null)
                Answer(context, 200, "text/plain", Encoding.UTF8.GetBytes(mail.InnerText));
            else if (path[0] == "contacts" && path.Length == 1)
                Answer(context, 200, "application/atom+xml", Encoding.UTF8.GetBytes(ContactsFeed(baseAddress).OuterXml));
            else if (path[0] == "contacts" && method == "PUT" && Entry(contacts, path[1]) != null)
                Answer(context, 200, "application/atom+xml", Encoding.UTF8.GetBytes(UpdateContact(path[1], Received(context), baseAddress).OuterXml));
            else if (path[0] == "photos" && path.Length == 2 && File.Exists(PhotoFile(path[1])))
                Photo(context, path[1]);
            else if (path[0] == "calendar" && method == "POST")
                Answer(context, 201, "application/atom+xml", Encoding.UTF8.GetBytes(calendar.DocumentElement.AppendChild(calendar.ImportNode(Received(context), true)).OuterXml));
            else if (path[0] == "calendar")
                Answer(context, 200, "application/atom+xml", Encoding.UTF8.GetBytes(Events(context.Request.QueryString["start-min"]).OuterXml));
            else
                Answer(context, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
        }
    }

    void Facebook(HttpListenerContext context, string[] path, string baseAddress)
    {
        XmlDocument facebook = new XmlDocument();
        facebook.Load(Path.Combine(folder, "facebook.xml"));
        XmlElement found = path.Length > 1 ? (XmlElement)facebook.SelectSingleNode("//*[@id='" + path[1].Replace("'", "") + "']") : null;
        string part = path.Length == 3 ? path[2] : path.Length == 2 ? "" : "?";
        string picture = found == null ? "" : Path.Combine(folder, "facebook", found.GetAttribute("id") + ".png");
        if (part == "picture" && File.Exists(picture))
        {
            Answer(context, 200, "image/png", File.ReadAllBytes(picture));
            return;
        }
        XmlElement answer = null;
        if (found != null && part == "" && found.Name == "user")
            answer = (XmlElement)found.CloneNode(true);
        else if (found != null && ((part == "albums" && found.Name == "user") || (part == "photos" && found.Name == "album")))
        {
            answer = facebook.CreateElement(part);
            foreach (XmlElement item in found.SelectNodes(part.TrimEnd('s')))
                answer.AppendChild(item.CloneNode(false));
        }
        if (answer == null)
        {
            Answer(context, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
            return;
        }
        if (part == "")
            foreach (XmlElement album in answer.SelectNodes("album"))
                answer.RemoveChild(album);
        foreach (XmlElement item in answer.SelectNodes("descendant-or-self::user | descendant-or-self::photo"))
            item.SetAttribute("picture", baseAddress + item.GetAttribute("id") + "/picture");
        Answer(context, 200, "text/xml", Encoding.UTF8.GetBytes(answer.OuterXml));
    }

    static XmlElement Received(HttpListenerContext context)
    {
        XmlDocument document = new XmlDocument();
        document.Load(context.Request.InputStream);
        return document.DocumentElement;
    }

    static XmlElement Entry(XmlDocument feed, string id)
    {
        foreach (XmlElement entry in feed.GetElementsByTagName("entry"))
            if (entry["id"] != null && entry["id"].InnerText == id)
                return entry;
        return null;
    }

    static void Link(XmlElement entry, string rel, string href)
    {
        XmlElement link = entry.OwnerDocument.CreateElement("link");
        link.SetAttribute("rel", rel);
        link.SetAttribute("href", href);
        entry.AppendChild(link);
    }

    XmlElement Mail(string id)
    {
        XmlDocument mails = new XmlDocument();
        mails.Load(Path.Combine(folder, "mails.xml"));
        return Entry(mails, id);
    }

    XmlDocument MailFeed(string baseAddress)
    {
        XmlDocument feed = new XmlDocument();
        feed.Load(Path.Combine(folder, "mails.xml"));
        foreach (XmlElement entry in feed.GetElementsByTagName("entry"))
            Link(entry, "alternate", baseAddress + "mail/" + entry["id"].InnerText);
        return feed;
    }

    XmlElement UpdateContact(string id, XmlElement received, string baseAddress)
    {
        XmlElement entry = (XmlElement)contacts.ImportNode(received, true);
        entry.PrependChild(contacts.CreateElement("id")).InnerText = id;
        XmlElement old = Entry(contacts, id);
        old.ParentNode.ReplaceChild(entry, old);
        return Entry(ContactsFeed(baseAddress), id);
    }

    XmlDocument Events(string startMin)
    {
        DateTime start = startMin == null ? DateTime.MinValue : XmlConvert.ToDateTime(startMin, XmlDateTimeSerializationMode.Local);
        XmlDocument feed = new XmlDocument();
        feed.AppendChild(feed.CreateElement("feed"));
        var upcoming = calendar.GetElementsByTagName("entry").Cast<XmlElement>()
            .Select(entry => new { entry, when = XmlConvert.ToDateTime(entry["when"].GetAttribute("startTime"), XmlDateTimeSerializationMode.Local) })
            .Where(e => e.when >= start).OrderBy(e => e.when);
        foreach (var e in upcoming)
            feed.DocumentElement.AppendChild(feed.ImportNode(e.entry, true));
        return feed;
    }

    bool SignedIn(HttpListenerRequest request)
    {
        string authorization = request.Headers["Authorization"] ?? "";
        if (!authorization.StartsWith("Basic "))
            return false;
        string given = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6)));
        return given == account[0] + ":" + account[1];
    }

    XmlDocument ContactsFeed(string baseAddress)
    {
        XmlDocument feed = (XmlDocument)contacts.Clone();
        foreach (XmlElement entry in feed.GetElementsByTagName("entry"))
        {
            string id = entry["id"].InnerText;
            Link(entry, "edit", baseAddress + "contacts/" + id);
            if (File.Exists(PhotoFile(id)))
            {
                Link(entry, "photo", baseAddress + "photos/" + id);
                ((XmlElement)entry.LastChild).SetAttribute("etag", PhotoEtag(id));
            }
        }
        return feed;
    }

    string PhotoFile(string id)
    {
        return Path.Combine(folder, "photos", Path.GetFileName(id) + ".png");
    }

    string PhotoEtag(string id)
    {
        using (MD5 md5 = MD5.Create())
            return "\"" + BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(PhotoFile(id)))).Replace("-", "") + "\"";
    }

    void Photo(HttpListenerContext context, string id)
    {
        string etag = PhotoEtag(id);
        string wanted = context.Request.Headers["If-Match"];
        if (wanted != null && wanted != etag)
        {
            Answer(context, 412, "text/plain", Encoding.UTF8.GetBytes("The photo has changed"));
            return;
        }
        context.Response.AddHeader("ETag", etag);
        Answer(context, 200, "image/png", File.ReadAllBytes(PhotoFile(id)));
    }

    static void Answer(HttpListenerContext context, int status, string contentType, byte[] body)
    {
        context.Response.StatusCode = status;
        context.Response.ContentType = contentType;
        context.Response.ContentLength64 = body.Length;
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }
}

// Stand-in for Google's contacts server: one small local HTTP server that the program reaches
// through its settings. It signs in one account (HTTP Basic, from account.txt: the user name, then
// the password) and refuses any other with 401. It serves the contacts of contacts.xml as a feed,
// each entry with a link to its photo and the photo's ETag where photos/<id>.png exists, and the
// photos themselves; a contact without a photo gets 404.
//
// Usage: StandInServer <data folder> <address, such as http://127.0.0.1:8085/>
using System;
using System.IO;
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

    public StandInServer(string folder, string address)
    {
        this.folder = folder;
        account = File.ReadAllLines(Path.Combine(folder, "account.txt"));
        contacts.Load(Path.Combine(folder, "contacts.xml"));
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
        if (!SignedIn(context.Request))
        {
            context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"stand-in\"");
            Answer(context, 401, "text/plain", Encoding.UTF8.GetBytes("Unknown account"));
            return;
        }
        string[] path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
        string baseAddress = context.Request.Url.GetLeftPart(UriPartial.Authority) + "/";
        if (path[0] == "contacts")
            Answer(context, 200, "application/atom+xml", Encoding.UTF8.GetBytes(ContactsFeed(baseAddress).OuterXml));
        else if (path[0] == "photos" && path.Length == 2 && File.Exists(PhotoFile(path[1])))
            Photo(context, path[1]);
        else
            Answer(context, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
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
            if (!File.Exists(PhotoFile(id)))
                continue;
            XmlElement link = feed.CreateElement("link");
            link.SetAttribute("rel", "photo");
            link.SetAttribute("href", baseAddress + "photos/" + id);
            link.SetAttribute("etag", PhotoEtag(id));
            entry.AppendChild(link);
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

// Stand-in for Google's GData client library: the request plumbing (Google.GData.Client), called
// members only. Every request signs in with the account of its RequestSettings (HTTP Basic), and a
// failed request throws GDataRequestException holding the server's HTTP response.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace Google.GData.Client
{
    public class RequestSettings
    {
        public RequestSettings(string applicationName, string userName, string password)
        {
            Application = applicationName;
            UserName = userName;
            Password = password;
        }

        public string Application { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }
    }

    public class GDataRequestException : Exception
    {
        public GDataRequestException(string message, WebException innerException) : base(message, innerException)
        {
            Response = innerException.Response;
        }

        public WebResponse Response { get; private set; }
    }

    public class FeedQuery
    {
        readonly string uri;

        public FeedQuery(string uri)
        {
            this.uri = uri;
        }

        public virtual Uri Uri
        {
            get { return new Uri(uri); }
        }
    }

    public class Feed<T>
    {
        public Feed(IEnumerable<T> entries)
        {
            Entries = entries;
        }

        public IEnumerable<T> Entries { get; private set; }
    }

    public class Service
    {
        readonly RequestSettings settings;

        public Service(RequestSettings settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Reads the resource at uri; a non-null etag asks for that version only.
        /// </summary>
        public Stream Query(Uri uri, string etag)
        {
            HttpWebRequest request = CreateRequest(uri, "GET");
            if (etag != null)
                request.Headers.Add(HttpRequestHeader.IfMatch, etag);
            HttpWebResponse response = Send(request);
            MemoryStream content = new MemoryStream();
            using (Stream stream = response.GetResponseStream())
                stream.CopyTo(content);
            response.Close();
            content.Position = 0;
            return content;
        }

        public XmlDocument QueryXml(Uri uri)
        {
            XmlDocument document = new XmlDocument();
            document.Load(Query(uri, null));
            return document;
        }

        /// <summary>
        /// Sends the entry to uri with the method (POST adds, PUT replaces) and returns the
        /// server's answer.
        /// </summary>
        public XmlDocument Send(Uri uri, string method, XmlDocument entry)
        {
            HttpWebRequest request = CreateRequest(uri, method);
            request.ContentType = "application/atom+xml";
            byte[] bytes = Encoding.UTF8.GetBytes(entry.OuterXml);
            using (Stream stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            XmlDocument answer = new XmlDocument();
            using (HttpWebResponse response = Send(request))
                answer.Load(response.GetResponseStream());
            return answer;
        }

        HttpWebRequest CreateRequest(Uri uri, string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Headers.Add(HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(settings.UserName + ":" + settings.Password)));
            return request;
        }

        static HttpWebResponse Send(HttpWebRequest request)
        {
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e)
            {
                throw new GDataRequestException("Execution of request failed: " + request.RequestUri, e);
            }
        }
    }
}

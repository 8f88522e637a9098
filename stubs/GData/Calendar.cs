// Stand-in for Google's GData client library: the calendar (Google.GData.Calendar) and its event
// parts (Google.GData.Extensions), called members only. Events travel as XML entries: title, when
// (startTime, endTime) and who (email) for each guest.
using System;
using System.Collections.Generic;
using System.Xml;
using Google.GData.Client;
using Google.GData.Extensions;

namespace Google.GData.Extensions
{
    public class When
    {
        public When(DateTime startTime, DateTime endTime)
        {
            StartTime = startTime;
            EndTime = endTime;
        }

        public DateTime StartTime { get; private set; }
        public DateTime EndTime { get; private set; }
    }

    public class Who
    {
        public string Email { get; set; }
    }
}

namespace Google.GData.Calendar
{
    public class EventQuery : FeedQuery
    {
        public EventQuery(string uri) : base(uri)
        {
        }

        /// <summary>
        /// Asks for the events that start at StartTime or later.
        /// </summary>
        public DateTime StartTime { get; set; }

        public override Uri Uri
        {
            get { return new Uri(base.Uri + "?start-min=" + Uri.EscapeDataString(XmlConvert.ToString(StartTime, XmlDateTimeSerializationMode.Local))); }
        }
    }

    public class EventEntry
    {
        public EventEntry()
        {
            Times = new List<When>();
            Participants = new List<Who>();
        }

        public string Title { get; set; }
        public List<When> Times { get; private set; }
        public List<Who> Participants { get; private set; }
    }

    public class CalendarService : Service
    {
        public CalendarService(RequestSettings settings) : base(settings)
        {
        }

        public void Insert(Uri feedUri, EventEntry entry)
        {
            XmlDocument document = new XmlDocument();
            XmlElement element = document.CreateElement("entry");
            document.AppendChild(element);
            element.AppendChild(document.CreateElement("title")).InnerText = entry.Title;
            foreach (When when in entry.Times)
            {
                XmlElement part = (XmlElement)element.AppendChild(document.CreateElement("when"));
                part.SetAttribute("startTime", XmlConvert.ToString(when.StartTime, XmlDateTimeSerializationMode.Local));
                part.SetAttribute("endTime", XmlConvert.ToString(when.EndTime, XmlDateTimeSerializationMode.Local));
            }
            foreach (Who who in entry.Participants)
                ((XmlElement)element.AppendChild(document.CreateElement("who"))).SetAttribute("email", who.Email);
            Send(feedUri, "POST", document);
        }
    }
}

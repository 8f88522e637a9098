using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using Google.GData.Calendar;
using Google.GData.Client;
using ixtaZo;

namespace GMail.Controls
{
    /// <summary>
    /// The upcoming events of the saved account's Google calendar, each by its title and start.
    /// </summary>
    public partial class SmallCalendarList : UserControl
    {
        private XmlNodeList _items;

        public SmallCalendarList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The calendar feed's entry nodes; setting them shows them.
        /// </summary>
        public XmlNodeList items
        {
            get { return _items; }
            set
            {
                _items = value;
                lvEvents.Items.Clear();
                if (value == null)
                    return;
                foreach (XmlNode entry in value)
                {
                    DateTime start = XmlConvert.ToDateTime(entry["when"].Attributes["startTime"].Value, XmlDateTimeSerializationMode.Local);
                    lvEvents.Items.Add(new ListViewItem(new string[] { entry["title"].InnerText, start.ToString("g") }));
                }
            }
        }

        /// <summary>
        /// Reads the events from now on; with no saved account there is nothing to read.
        /// </summary>
        public void DataRefresh()
        {
            if (ixtaZo.Properties.Settings.Default.Google_User == "" | ixtaZo.Properties.Settings.Default.Google_Password == "")
                return;
            EventQuery query = new EventQuery(ixtaZo.Properties.Settings.Default.Google_CalendarUrl);
            query.StartTime = DateTime.Now;
            try
            {
                items = Connect.calendarService.QueryXml(query.Uri).GetElementsByTagName("entry");
            }
            catch (GDataRequestException excpt)
            {
                MessageBox.Show(string.Format(CultureInfo.CurrentCulture, "Cannot read the calendar.\r\n{0}", excpt.Message));
            }
        }
    }
}

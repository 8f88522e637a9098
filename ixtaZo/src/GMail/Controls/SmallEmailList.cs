using System;
using System.Windows.Forms;
using System.Xml;

namespace GMail.Controls
{
    /// <summary>
    /// The mails of the feed, each by its subject and sender; picking one raises MailSelected.
    /// </summary>
    public partial class SmallEmailList : UserControl
    {
        public event EventHandler<SmallMailSelectedEventArgs> MailSelected;

        private XmlNodeList _items;

        public SmallEmailList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The feed's entry nodes; setting them shows them.
        /// </summary>
        public XmlNodeList items
        {
            get { return _items; }
            set
            {
                _items = value;
                lvMails.Items.Clear();
                if (value == null)
                    return;
                foreach (XmlNode entry in value)
                {
                    ListViewItem item = new ListViewItem(new string[] { entry["title"].InnerText, entry["author"]["name"].InnerText });
                    item.Tag = entry;
                    lvMails.Items.Add(item);
                }
            }
        }

        private void lvMails_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvMails.SelectedItems.Count > 0 && MailSelected != null)
                MailSelected(this, new SmallMailSelectedEventArgs((XmlNode)lvMails.SelectedItems[0].Tag));
        }
    }
}

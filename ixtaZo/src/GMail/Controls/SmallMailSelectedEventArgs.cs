using System;
using System.Xml;

namespace GMail.Controls
{
    public class SmallMailSelectedEventArgs : EventArgs
    {
        public SmallMailSelectedEventArgs(XmlNode email)
        {
            Email = email;
        }

        /// <summary>
        /// The picked entry node of the mail feed.
        /// </summary>
        public XmlNode Email { get; private set; }
    }
}

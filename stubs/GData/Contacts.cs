// Stand-in for Google's GData client library: contacts (Google.Contacts, Google.GData.Contacts)
// and the contact's parts (Google.GData.Extensions), called members only. Contacts travel as an
// XML feed of entries: id, title, email, phoneNumber (rel), im (protocol, address),
// extendedProperty (name, value) and a photo link with its ETag.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Google.GData.Client;
using Google.GData.Contacts;
using Google.GData.Extensions;

namespace Google.GData.Extensions
{
    public class EMail
    {
        public string Address { get; set; }
    }

    public class PhoneNumber
    {
        public string Rel { get; set; }
        public string Value { get; set; }
    }

    public class IMAddress
    {
        public string Protocol { get; set; }
        public string Address { get; set; }
    }

    public class ExtendedProperty
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}

namespace Google.GData.Contacts
{
    public class ContactsQuery : FeedQuery
    {
        public ContactsQuery(string uri) : base(uri)
        {
        }
    }

    public class ContactsService : Service
    {
        public ContactsService(RequestSettings settings) : base(settings)
        {
        }
    }
}

namespace Google.Contacts
{
    public class Contact
    {
        public Contact()
        {
            Phonenumbers = new List<PhoneNumber>();
            IMs = new List<IMAddress>();
            ExtendedProperties = new List<ExtendedProperty>();
        }

        public string Title { get; set; }
        public EMail PrimaryEmail { get; set; }
        public List<PhoneNumber> Phonenumbers { get; private set; }
        public List<IMAddress> IMs { get; private set; }
        public List<ExtendedProperty> ExtendedProperties { get; private set; }
        public Uri EditUri { get; private set; }
        public Uri PhotoUri { get; private set; }
        public string PhotoEtag { get; private set; }

        internal static Contact FromXml(XmlElement entry)
        {
            Contact contact = new Contact();
            foreach (XmlElement part in entry.SelectNodes("*"))
            {
                switch (part.Name)
                {
                    case "title": contact.Title = part.InnerText; break;
                    case "email": contact.PrimaryEmail = new EMail { Address = part.GetAttribute("address") }; break;
                    case "phoneNumber": contact.Phonenumbers.Add(new PhoneNumber { Rel = part.GetAttribute("rel"), Value = part.InnerText }); break;
                    case "im": contact.IMs.Add(new IMAddress { Protocol = part.GetAttribute("protocol"), Address = part.GetAttribute("address") }); break;
                    case "extendedProperty": contact.ExtendedProperties.Add(new ExtendedProperty { Name = part.GetAttribute("name"), Value = part.GetAttribute("value") }); break;
                    case "link":
                        if (part.GetAttribute("rel") == "edit")
                            contact.EditUri = new Uri(part.GetAttribute("href"));
                        if (part.GetAttribute("rel") == "photo")
                        {
                            contact.PhotoUri = new Uri(part.GetAttribute("href"));
                            contact.PhotoEtag = part.GetAttribute("etag");
                        }
                        break;
                }
            }
            return contact;
        }

        internal XmlDocument ToXml()
        {
            XmlDocument document = new XmlDocument();
            XmlElement entry = document.CreateElement("entry");
            document.AppendChild(entry);
            entry.AppendChild(document.CreateElement("title")).InnerText = Title;
            if (PrimaryEmail != null)
                ((XmlElement)entry.AppendChild(document.CreateElement("email"))).SetAttribute("address", PrimaryEmail.Address);
            foreach (PhoneNumber phone in Phonenumbers)
            {
                XmlElement part = (XmlElement)entry.AppendChild(document.CreateElement("phoneNumber"));
                part.SetAttribute("rel", phone.Rel);
                part.InnerText = phone.Value;
            }
            foreach (IMAddress im in IMs)
            {
                XmlElement part = (XmlElement)entry.AppendChild(document.CreateElement("im"));
                part.SetAttribute("protocol", im.Protocol);
                part.SetAttribute("address", im.Address);
            }
            foreach (ExtendedProperty property in ExtendedProperties)
            {
                XmlElement part = (XmlElement)entry.AppendChild(document.CreateElement("extendedProperty"));
                part.SetAttribute("name", property.Name);
                part.SetAttribute("value", property.Value);
            }
            return document;
        }
    }

    public class ContactsRequest
    {
        public ContactsRequest(RequestSettings settings)
        {
            Service = new ContactsService(settings);
        }

        public ContactsService Service { get; private set; }

        public Feed<Contact> GetContacts(ContactsQuery query)
        {
            List<Contact> contacts = new List<Contact>();
            foreach (XmlElement entry in Service.QueryXml(query.Uri).GetElementsByTagName("entry"))
                contacts.Add(Contact.FromXml(entry));
            return new Feed<Contact>(contacts);
        }

        /// <summary>
        /// Saves the contact on the server and returns it as the server now holds it.
        /// </summary>
        public Contact Update(Contact contact)
        {
            return Contact.FromXml(Service.Send(contact.EditUri, "PUT", contact.ToXml()).DocumentElement);
        }

        public Stream GetPhoto(Contact contact)
        {
            return Service.Query(contact.PhotoUri, contact.PhotoEtag);
        }
    }
}

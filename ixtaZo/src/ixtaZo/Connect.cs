using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Google.Contacts;
using Google.GData.Calendar;
using Google.GData.Client;
using Google.GData.Contacts;
using Google.GData.Extensions;
using SKYPE4COMLib;

namespace ixtaZo
{
    public static class Connect
    {
        const string Key = "ixtaZo";

        static RequestSettings Account()
        {
            return new RequestSettings("ixtaZo", Properties.Settings.Default.Google_User, basicDecrypt(Properties.Settings.Default.Google_Password));
        }

        /// <summary>
        /// The Google contacts client, signed in with the saved account as it is now.
        /// </summary>
        public static ContactsRequest contactsRequest
        {
            get { return new ContactsRequest(Account()); }
        }

        /// <summary>
        /// The Google calendar client, signed in with the saved account as it is now.
        /// </summary>
        public static CalendarService calendarService
        {
            get { return new CalendarService(Account()); }
        }

        /// <summary>
        /// The saved account's contacts, as the server holds them now.
        /// </summary>
        public static IEnumerable<Contact> GetContacts()
        {
            return contactsRequest.GetContacts(new ContactsQuery(Properties.Settings.Default.Google_ContactsUrl)).Entries;
        }

        /// <summary>
        /// The contact whose e-mail address this is, or null.
        /// </summary>
        public static Contact GetContact(string email)
        {
            foreach (Contact contact in GetContacts())
                if (contact.PrimaryEmail != null && string.Equals(contact.PrimaryEmail.Address, email, StringComparison.OrdinalIgnoreCase))
                    return contact;
            return null;
        }

        public static string GetExtendedProperty(Contact contact, string name)
        {
            foreach (ExtendedProperty property in contact.ExtendedProperties)
                if (property.Name == name)
                    return property.Value ?? "";
            return "";
        }

        /// <summary>
        /// The presence picture for the online status that the Skype client gives this Skype user.
        /// </summary>
        public static Image SkypeImage(string skypeName)
        {
            User user = new SkypeClass().get_User(skypeName);
            switch (user.OnlineStatus)
            {
                case TOnlineStatus.olsOnline:
                    return Properties.Resources.PresenceAvailable_24x24;
                default:
                    return Properties.Resources.PresenceOffline_24x24;
            }
        }

        /// <summary>
        /// The contact's value for a field name of Contact_Fields; an unknown or empty field gives "".
        /// </summary>
        public static string GetUserProperty(Contact contact, string fieldName)
        {
            string value = null;
            switch (fieldName)
            {
                case "Title": value = contact.Title; break;
                case "E-mail Address": if (contact.PrimaryEmail != null) value = contact.PrimaryEmail.Address; break;
                case "Mobile Telephone Number": value = GetPhoneNumber(contact, "mobile"); break;
                case "Home Telephone Number": value = GetPhoneNumber(contact, "home"); break;
                case "Business Telephone Number": value = GetPhoneNumber(contact, "work"); break;
                case "SkypeID": value = GetIM(contact, "skype"); break;
            }
            return value ?? "";
        }

        public static string GetIM(Contact contact, string protocol)
        {
            foreach (IMAddress im in contact.IMs)
                if (string.Equals(im.Protocol, protocol, StringComparison.OrdinalIgnoreCase))
                    return im.Address ?? "";
            return "";
        }

        static string GetPhoneNumber(Contact contact, string rel)
        {
            foreach (PhoneNumber phone in contact.Phonenumbers)
                if (string.Equals(phone.Rel, rel, StringComparison.OrdinalIgnoreCase))
                    return phone.Value;
            return "";
        }

        /// <summary>
        /// basicEncrypt and basicDecrypt are a matching pair that keeps the saved password
        /// unreadable in the settings file; an empty string stays empty.
        /// </summary>
        public static string basicEncrypt(string text)
        {
            return Convert.ToBase64String(Mix(Encoding.UTF8.GetBytes(text)));
        }

        public static string basicDecrypt(string text)
        {
            return Encoding.UTF8.GetString(Mix(Convert.FromBase64String(text)));
        }

        static byte[] Mix(byte[] bytes)
        {
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] ^= (byte)(Key[i % Key.Length] + i);
            return bytes;
        }
    }
}

using System;
using System.Text;
using Google.Contacts;
using Google.GData.Client;
using Google.GData.Extensions;

namespace ixtaZo
{
    public static class Connect
    {
        const string Key = "ixtaZo";

        /// <summary>
        /// The Google contacts client, signed in with the saved account as it is now.
        /// </summary>
        public static ContactsRequest contactsRequest
        {
            get { return new ContactsRequest(new RequestSettings("ixtaZo", Properties.Settings.Default.Google_User, basicDecrypt(Properties.Settings.Default.Google_Password))); }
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

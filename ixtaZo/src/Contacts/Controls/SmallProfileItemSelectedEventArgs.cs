/*
 * Carries a Google contact and a marked flag, both set in the constructor and read-only afterwards
 * through private setters.
 */
using System;

namespace Contacts.Controls
{
    public class SmallProfileItemSelectedEventArgs : EventArgs
    {
        public SmallProfileItemSelectedEventArgs(Google.Contacts.Contact user, bool marked)
        {
            User = user;
            Marked = marked;
        }

        public Google.Contacts.Contact User { get; private set; }
        public bool Marked { get; private set; }
    }
}

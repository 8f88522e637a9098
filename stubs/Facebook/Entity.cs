// Stand-in for Facebook's client library: its entities (Facebook.Entity), called members only.
using System;
using System.Collections.Generic;

namespace Facebook.Entity
{
    public class User
    {
        public User()
        {
            ProfileFields = new List<KeyValuePair<string, string>>();
        }

        public string UserId { get; set; }
        public string Name { get; set; }
        public Uri PictureUrl { get; set; }
        public List<KeyValuePair<string, string>> ProfileFields { get; private set; }
    }

    public class Album
    {
        public string AlbumId { get; set; }
        public string Name { get; set; }
    }

    public class Photo
    {
        public string Caption { get; set; }
        public Uri PictureUrl { get; set; }
    }
}

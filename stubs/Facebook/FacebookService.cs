// Stand-in for Facebook's client library: the service that reads users, albums and photos from
// Facebook's server (Facebook.Components), called members only. The server answers in XML: a user
// (id, name, picture) with its profile fields, a user's albums (id, name), an album's photos
// (caption, picture); an unknown id gets 404.
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using Facebook.Entity;

namespace Facebook.Components
{
    public class FacebookService
    {
        readonly string serverUrl;

        public FacebookService(string serverUrl)
        {
            this.serverUrl = serverUrl;
        }

        XmlElement Get(string path)
        {
            XmlDocument document = new XmlDocument();
            using (WebClient client = new WebClient())
                document.LoadXml(client.DownloadString(serverUrl + path));
            return document.DocumentElement;
        }

        /// <summary>
        /// The user with this id, or null when Facebook has none.
        /// </summary>
        public User GetUserInfo(string userId)
        {
            XmlElement found;
            try
            {
                found = Get(Uri.EscapeDataString(userId));
            }
            catch (WebException e)
            {
                HttpWebResponse response = e.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                    return null;
                throw;
            }
            User user = new User { UserId = found.GetAttribute("id"), Name = found.GetAttribute("name"), PictureUrl = new Uri(found.GetAttribute("picture")) };
            foreach (XmlElement field in found.SelectNodes("field"))
                user.ProfileFields.Add(new KeyValuePair<string, string>(field.GetAttribute("name"), field.InnerText));
            return user;
        }

        public List<Album> GetPhotoAlbums(string userId)
        {
            List<Album> albums = new List<Album>();
            foreach (XmlElement album in Get(Uri.EscapeDataString(userId) + "/albums").SelectNodes("album"))
                albums.Add(new Album { AlbumId = album.GetAttribute("id"), Name = album.GetAttribute("name") });
            return albums;
        }

        public List<Photo> GetPhotos(string albumId)
        {
            List<Photo> photos = new List<Photo>();
            foreach (XmlElement photo in Get(Uri.EscapeDataString(albumId) + "/photos").SelectNodes("photo"))
                photos.Add(new Photo { Caption = photo.GetAttribute("caption"), PictureUrl = new Uri(photo.GetAttribute("picture")) });
            return photos;
        }
    }
}

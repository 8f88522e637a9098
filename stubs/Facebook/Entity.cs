// Stand-in for Facebook's client library: its entities (Facebook.Entity), called members only.
namespace Facebook.Entity
{
    public class User
    {
        public string UserId { get; set; }
    }
}

// Stand-in for the vendored tab control (Facebook.Controls.CustomTabControl): called members only,
// all of them a TabControl's own.
namespace Facebook.Controls
{
    public class CustomTabControl : System.Windows.Forms.TabControl
    {
    }
}

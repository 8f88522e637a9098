/*
 * A UserControl subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace Contacts.Controls
{
    public class BaseControl : UserControl
    {
    }
}

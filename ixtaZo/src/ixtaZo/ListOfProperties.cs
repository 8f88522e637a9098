/*
 * Declares a public class that has no members.
 */
namespace ixtaZo
{
    public class ListOfProperties
    {
    }
}

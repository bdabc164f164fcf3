/*
 * Declares an empty static class in the program's namespace, with no members.
 */
namespace Obsalin
{
    public static class Constants
    {
    }
}

/*
 * Stand-in for the program's hider of its own strings. It decodes nothing: each text is handed
 * back as given, and the key is not used.
 */
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key) => text;
    }
}

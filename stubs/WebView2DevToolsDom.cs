/*
 * Stand-in for WebView2.DevTools.Dom (not served by the registry here): AppSession imports the
 * namespace and calls nothing in it, so one empty class declares it.
 */
namespace WebView2.DevTools.Dom
{
    public class WebView2DevToolsContext { }
}

/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace ElneRen.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack() {}
    }
}

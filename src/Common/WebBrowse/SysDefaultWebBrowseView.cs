/*
 * Opens a URI by starting the executable WinWebBrowser reports as the default browser, passing the
 * URI as its argument.
 */
using ETestPlatform.Support.OS.Windows.WebBrowser;
using System.Diagnostics;

namespace ETestPlatform.SubSystem.CBT.Presentation.Common.WebBrowse
{
    public class SysDefaultWebBrowseView : IWebBrowseView
    {
        public void Navigate(string uri)
        {
            string filePath = WinWebBrowser.GetDefaultWebBrowserFilePath();
            Process.Start(filePath, uri);
        }
    }
}

/*
 * Opens a URI by launching iexplore.exe with the URI as its argument.
 */
using System.Diagnostics;

namespace ETestPlatform.SubSystem.CBT.Presentation.Common.WebBrowse
{
    public class IEWebBrowseView : IWebBrowseView
    {
        public void Navigate(string uri)
        {
            Process.Start("iexplore.exe", uri);
        }
    }
}

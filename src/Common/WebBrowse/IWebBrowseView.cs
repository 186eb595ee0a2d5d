/*
 * Declares a view that navigates to a given URI string.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Common.WebBrowse
{
    public interface IWebBrowseView
    {
        void Navigate(string uri);
    }
}

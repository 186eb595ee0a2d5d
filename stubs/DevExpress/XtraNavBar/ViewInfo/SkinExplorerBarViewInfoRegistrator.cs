// Stand-in for the DevExpress explorer-bar view of the navigation bar: the view NavBarControl always
// draws (groups stacked, each with its links below), so choosing it changes nothing further.
namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>
    /// 浏览器栏视图。
    /// </summary>
    public class SkinExplorerBarViewInfoRegistrator
    {
    }
}

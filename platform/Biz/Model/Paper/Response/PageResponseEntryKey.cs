using ETestPlatform.Biz.Model.Item.Element;

namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 页面作答条目的键：项、子项、交互，即作答元素的路径。
    /// </summary>
    public class PageResponseEntryKey : ItemElementPath
    {
        #region 构造函数
        /// <summary>
        /// 以项、子项和交互初始化。
        /// </summary>
        /// <param name="item">项。</param>
        /// <param name="subItem">子项。</param>
        /// <param name="interaction">交互。</param>
        public PageResponseEntryKey(string item, string subItem, string interaction)
            : base(item, subItem, interaction)
        {
        }
        #endregion
    }
}

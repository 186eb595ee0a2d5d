/*
 * Pairs the response entries on a page with the page's current display text. Both are fixed at
 * construction because the setters are protected. Neither is checked, so a reply may carry a null
 * entry list or null text.
 */
using ETestPlatform.Biz.Model.Paper.Response;

namespace ETestPlatform.Biz.Model.Paper.DisplayView
{
    /// <summary>
    /// 页面显示视图的回复：页面上的作答条目及页面当前的显示文本。
    /// </summary>
    public class PageDisplayViewReply
    {
        #region 构造函数
        /// <summary>
        /// 以作答条目和显示文本初始化。
        /// </summary>
        /// <param name="pageResponseEntries">页面作答条目。</param>
        /// <param name="displayViewText">页面显示文本。</param>
        public PageDisplayViewReply(PageResponseEntryList pageResponseEntries, string displayViewText)
        {
            // The list is kept by reference, so later changes made to it through another reference
            // show through this reply.
            this.PageResponseEntries = pageResponseEntries;
            this.DisplayViewText = displayViewText;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 页面作答条目。
        /// </summary>
        public PageResponseEntryList PageResponseEntries
        {
            get;
            protected set;
        }

        /// <summary>
        /// 页面显示文本。
        /// </summary>
        public string DisplayViewText
        {
            get;
            protected set;
        }
        #endregion
    }
}

/*
 * A List of PageResponseEntry that also serves as IPageResponseEntryCollection, the enumerable
 * view of response entries.
 */
using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 页面作答条目列表。
    /// </summary>
    public class PageResponseEntryList : List<PageResponseEntry>, IPageResponseEntryCollection
    {
        public PageResponseEntryList()
            : base()
        {
        }
    }
}

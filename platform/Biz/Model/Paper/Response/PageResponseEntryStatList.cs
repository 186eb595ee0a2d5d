/*
 * A List of PageResponseEntryStat that also serves as IPageResponseEntryStatCollection, the
 * enumerable view of per-element answer stats.
 */
using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 页面作答条目统计列表。
    /// </summary>
    public class PageResponseEntryStatList : List<PageResponseEntryStat>, IPageResponseEntryStatCollection
    {
        public PageResponseEntryStatList()
            : base()
        {
        }
    }
}

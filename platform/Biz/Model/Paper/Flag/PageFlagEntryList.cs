/*
 * A List of PageFlagEntry that also serves as IPageFlagEntryCollection, the enumerable view of
 * flag entries.
 */
using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Paper.Flag
{
    /// <summary>
    /// 页面标记条目列表。
    /// </summary>
    public class PageFlagEntryList : List<PageFlagEntry>, IPageFlagEntryCollection
    {
        public PageFlagEntryList()
            : base()
        {
        }
    }
}

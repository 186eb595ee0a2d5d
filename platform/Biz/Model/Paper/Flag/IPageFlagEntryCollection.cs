using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Paper.Flag
{
    /// <summary>
    /// 页面标记条目集合。
    /// </summary>
    public interface IPageFlagEntryCollection : IEnumerable<PageFlagEntry>
    {
    }
}

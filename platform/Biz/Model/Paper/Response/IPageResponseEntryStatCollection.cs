using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 页面作答条目统计集合。
    /// </summary>
    public interface IPageResponseEntryStatCollection : IEnumerable<PageResponseEntryStat>
    {
    }
}

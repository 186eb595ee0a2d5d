using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 页面作答条目集合。
    /// </summary>
    public interface IPageResponseEntryCollection : IEnumerable<PageResponseEntry>
    {
    }
}

using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Paper.SectionSheet.UI
{
    /// <summary>
    /// 界面段表集合。
    /// </summary>
    public interface IUISectionSheetCollection : IEnumerable<UISectionSheet>
    {
    }
}

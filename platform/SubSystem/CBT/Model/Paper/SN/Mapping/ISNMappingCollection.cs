using System.Collections.Generic;

namespace ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping
{
    /// <summary>
    /// 题号映射集合。
    /// </summary>
    public interface ISNMappingCollection : IEnumerable<SNMapping>
    {
    }
}

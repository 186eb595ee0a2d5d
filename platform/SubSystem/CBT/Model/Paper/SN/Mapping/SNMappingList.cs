/*
 * Generic list of SNMapping entries that is exposed through ISNMappingCollection and starts empty.
 */
using System.Collections.Generic;

namespace ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping
{
    /// <summary>
    /// 题号映射列表。
    /// </summary>
    public class SNMappingList : List<SNMapping>, ISNMappingCollection
    {
        public SNMappingList()
            : base()
        {
        }
    }
}

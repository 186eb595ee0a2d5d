using System.Collections.Generic;

namespace ETestPlatform.SubSystem.CBT.Model.Attribute.Value
{
    /// <summary>
    /// 属性值：可显示的文本（HTML）及其引用的资源。
    /// </summary>
    public interface IAttributeValue
    {
        /// <summary>
        /// 取得属性值文本。
        /// </summary>
        string GetText();

        /// <summary>
        /// 取得资源表：资源标识 → 资源文件路径。
        /// </summary>
        IDictionary<string, string> GetResources();
    }
}

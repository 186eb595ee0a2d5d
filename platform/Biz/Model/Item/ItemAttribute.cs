using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Item
{
    /// <summary>
    /// 项属性：文本（HTML）值及其引用的资源。
    /// </summary>
    public class ItemAttribute
    {
        #region 构造函数
        /// <summary>
        /// 以值和资源初始化项属性。
        /// </summary>
        /// <param name="value">属性值（文本或 HTML）。</param>
        /// <param name="resources">资源表：资源标识 → 资源文件路径。</param>
        public ItemAttribute(string value, IDictionary<string, string> resources)
        {
            this.Value = value;
            this.Resources = resources;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 属性值（文本或 HTML）。
        /// </summary>
        public string Value
        {
            get;
            protected set;
        }

        /// <summary>
        /// 资源表：资源标识 → 资源文件路径。
        /// </summary>
        public IDictionary<string, string> Resources
        {
            get;
            protected set;
        }
        #endregion
    }
}

/*
 * Adapts a business-model ItemAttribute to IAttributeValue, so HtmlAttrValDisplayView can render
 * item attributes. It passes the attribute's Value and Resources through unchanged. The resource
 * dictionary is returned as the same object the attribute holds.
 */
using System.Collections.Generic;

using ETestPlatform.Biz.Model.Item;
using ETestPlatform.SubSystem.CBT.Model.Attribute.Value;

namespace ETestPlatform.SubSystem.CBT.Model.Attribute.Extends.BizModel
{
    /// <summary>
    /// 以业务模型的项属性为来源的属性值。
    /// </summary>
    public class BizModelAttributeValue : IAttributeValue
    {
        #region 字段
        private ItemAttribute itemAttribute;
        #endregion

        #region 构造函数
        /// <summary>
        /// 以项属性初始化。
        /// </summary>
        /// <param name="itemAttribute">项属性。</param>
        public BizModelAttributeValue(ItemAttribute itemAttribute)
        {
            this.itemAttribute = itemAttribute;
        }
        #endregion

        #region IAttributeValue 成员
        public string GetText()
        {
            return this.itemAttribute.Value;
        }

        public IDictionary<string, string> GetResources()
        {
            return this.itemAttribute.Resources;
        }
        #endregion
    }
}

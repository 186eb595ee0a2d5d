/*
 * Adapts an item's help attribute to IAttributeValue by passing the help's Value and Resources
 * through. Item.Help is read on every call rather than once at construction, so each call uses the
 * help the item holds at that moment.
 */
using System.Collections.Generic;

using ETestPlatform.Biz.Model.Item;
using ETestPlatform.SubSystem.CBT.Model.Attribute.Value;

namespace ETestPlatform.SubSystem.CBT.Model.Attribute.Extends.BizModel
{
    /// <summary>
    /// 以业务模型项的帮助为来源的属性值。
    /// </summary>
    public class BizModelItemHelpAttributeValue : IAttributeValue
    {
        #region 字段
        private Item item;
        #endregion

        #region 构造函数
        /// <summary>
        /// 以项初始化。
        /// </summary>
        /// <param name="item">项。</param>
        public BizModelItemHelpAttributeValue(Item item)
        {
            this.item = item;
        }
        #endregion

        #region IAttributeValue 成员
        public string GetText()
        {
            return this.item.Help.Value;
        }

        public IDictionary<string, string> GetResources()
        {
            return this.item.Help.Resources;
        }
        #endregion
    }
}

/*
 * Turns a page-item attribute notification into an attribute value. It looks up the target item by
 * its SID through the given item source, then wraps either the whole item as a help attribute
 * value or one named attribute of that item.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Attribute
{
    using System;
    using System.Diagnostics;

    using ETestPlatform.Biz.Model.Item;
    using ETestPlatform.Biz.Model.Item.Source;
    using ETestPlatform.SubSystem.CBT.Model.Attribute.Value;
    using ETestPlatform.SubSystem.CBT.Model.Attribute.Extends.BizModel;
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify.PageItemAttrInvokeNotify;

    /// <summary>
    /// 显示联动的属性值工厂类。
    /// </summary>
    public static class DisplayAttributeValueFactory
    {
        /// <summary>
        /// 通过包含项属性的显示调用通知元数据创建属性值。
        /// </summary>
        /// <param name="pageItemAttr">包含项属性的显示调用通知元数据。</param>
        /// <param name="itemSource">项来源。</param>
        /// <returns>根据指定的显示调用通知元数据创建的属性值。</returns>
        public static IAttributeValue MakeAttributeValueFromPageItemAttr(PageItemAttrItem pageItemAttr, IItemSource itemSource)
        {            
            if (pageItemAttr == null)
            {
                throw new ArgumentNullException("pageItemAttr");
            }

            if (itemSource == null)
            {
                throw new ArgumentNullException("itemSource");
            }

            // 目标项。
            Item item = itemSource.GetItemBySID(pageItemAttr.Item);
            // Debug.Assert runs only in debug builds, so in a release build a null item passes on
            // to the branch below unchecked.
            Debug.Assert(item != null);

            IAttributeValue attributeValue = null;

            // In the help case the item itself is wrapped and Attr is not read. Otherwise Attr
            // selects one entry of the item's attribute collection.
            if (pageItemAttr.IsAttrHelp())
            {
                attributeValue = new BizModelItemHelpAttributeValue(item);
            }
            else
            {
                attributeValue = new BizModelAttributeValue(item.Attributes[pageItemAttr.Attr]);
            }

            Debug.Assert(attributeValue != null);

            return attributeValue;
        }
    }
}

/*
 * A notify for an attribute lookup whose JSON items deserialize into PageItemAttrItem objects.
 * Those objects can then be handed on through PageItemAttrValLookingEventArgs.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display
{
    using System.Collections.Generic;

    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify;
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify.PageItemAttrInvokeNotify;

    /// <summary>
    /// 页面查看项属性值的调用通知（FunctionName 为 OnPageItemAttrValLooking）。
    /// 放在此命名空间：Notify 命名空间下已有同名的子命名空间。
    /// </summary>
    public class PageItemAttrInvokeNotify : InvokeNotify
    {
        /// <summary>
        /// No constructor sets Family here, so its value comes only from the JSON.
        /// </summary>
        public List<PageItemAttrItem> PageItemAttrItems
        {
            get;
            set;
        }
    }
}

/*
 * A JSON reply that holds one item's content text alongside the base Family and FunctionName.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify
{
    /// <summary>
    /// 页面返回的项内容。
    /// </summary>
    public class PageItemContentInvokeNotify : InvokeNotify
    {
        public string ItemContent
        {
            get;
            set;
        }
    }
}

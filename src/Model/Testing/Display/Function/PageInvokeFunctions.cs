/*
 * The page script functions that the display view calls, and the names of the functions through
 * which the page calls back.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Function
{
    /// <summary>
    /// 取得页面作答（返回 PageResponse 通知的JSON）。
    /// </summary>
    public class GetPageResponseInvokeFunction : InvokeFunction
    {
        public GetPageResponseInvokeFunction()
            : base("GetPageResponse")
        {
        }
    }

    /// <summary>
    /// 设置页面作答（参数为 PageResponse 通知的JSON）。
    /// </summary>
    public class SetPageResponseInvokeFunction : InvokeFunction
    {
        public SetPageResponseInvokeFunction(string pageResponseJson)
            : base("SetPageResponse", pageResponseJson)
        {
        }
    }

    /// <summary>
    /// 设置页面标记（参数为 PageFlag 通知的JSON）。
    /// </summary>
    public class SetPageFlagInvokeFunction : InvokeFunction
    {
        public SetPageFlagInvokeFunction(string pageFlagJson)
            : base("SetPageFlag", pageFlagJson)
        {
        }
    }

    /// <summary>
    /// 设置页面焦点到指定的项元素。
    /// </summary>
    public class SetPageFocusInvokeFunction : InvokeFunction
    {
        public SetPageFocusInvokeFunction(string item, string subItem, string interaction)
            : base("SetPageFocus", item, subItem, interaction)
        {
        }
    }

    /// <summary>
    /// 取得页面中项的内容（返回 PageItemContent 通知的JSON）。
    /// </summary>
    public class GetPageItemContentInvokeFunction : InvokeFunction
    {
        public GetPageItemContentInvokeFunction(string item)
            : base("GetPageItemContent", item)
        {
        }
    }

    /// <summary>
    /// 页面查看项属性值时调用的函数。
    /// </summary>
    public static class OnPageItemAttrValLookingInvokeFunction
    {
        public static bool MatchInvokeFunction(string functionName)
        {
            return string.Equals(functionName, "OnPageItemAttrValLooking");
        }
    }

    /// <summary>
    /// 页面执行EIA时调用的函数。
    /// </summary>
    public static class OnPageExecuteEIAInvokeFunction
    {
        public static bool MatchInvokeFunction(string functionName)
        {
            return string.Equals(functionName, "OnPageExecuteEIA");
        }
    }
}

namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify
{
    /// <summary>
    /// 页面执行EIA的调用通知（FunctionName 为 OnPageExecuteEIA）。
    /// </summary>
    public class PageEIAInvokeNotify : InvokeNotify
    {
    }
}

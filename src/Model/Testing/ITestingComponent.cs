/*
 * Declares the enable and show switches that each testing screen component offers.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing
{
    /// <summary>
    /// 测试界面组件：可设置启用与可见状态。
    /// </summary>
    public interface ITestingComponent
    {
        void SetEnabled(bool enabled);

        void SetVisible(bool visible);
    }
}

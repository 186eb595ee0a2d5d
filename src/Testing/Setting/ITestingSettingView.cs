namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Setting
{
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    /// <summary>
    /// 测试设备设置视图。
    /// </summary>
    public interface ITestingSettingView : ITestingComponent
    {
    }
}

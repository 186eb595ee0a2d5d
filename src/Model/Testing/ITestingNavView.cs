namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing
{
    /// <summary>
    /// 测试导航视图的标记接口。
    /// </summary>
    public interface ITestingNavView
    {
    }
}

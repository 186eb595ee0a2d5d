namespace ETestPlatform.SubSystem.CBT.Model.Testing
{
    /// <summary>
    /// CBT 测试编排信息。
    /// </summary>
    public class CBTTestingArrangeBase
    {
    }
}

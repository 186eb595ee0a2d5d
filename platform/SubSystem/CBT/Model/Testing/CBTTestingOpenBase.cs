namespace ETestPlatform.SubSystem.CBT.Model.Testing
{
    /// <summary>
    /// CBT 测试开考信息。
    /// </summary>
    public class CBTTestingOpenBase
    {
    }
}

namespace ETestPlatform.SubSystem.CBT.Model.Testing
{
    /// <summary>
    /// CBT 测试考生信息。
    /// </summary>
    public class CBTTestingCandidateBase
    {
    }
}

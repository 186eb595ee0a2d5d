namespace ETestPlatform.SubSystem.CBT.Model.Assessment
{
    /// <summary>
    /// CBT 测试卷基类。
    /// </summary>
    public abstract class CBTAssessmentBase
    {
    }
}

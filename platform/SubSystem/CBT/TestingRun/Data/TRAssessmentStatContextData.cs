namespace ETestPlatform.SubSystem.CBT.TestingRun.Data
{
    /// <summary>
    /// 测试运行测试卷统计上下文数据。
    /// </summary>
    public class TRAssessmentStatContextData
    {
    }
}

namespace ETestPlatform.SubSystem.CBT.Model.Candidate
{
    /// <summary>
    /// CBT 测试考生基类。
    /// </summary>
    public abstract class CBTTestCandidateBase
    {
        /// <summary>
        /// 取得考生摘要。
        /// </summary>
        /// <returns>考生摘要文本。</returns>
        public abstract string GetSummary();
    }
}

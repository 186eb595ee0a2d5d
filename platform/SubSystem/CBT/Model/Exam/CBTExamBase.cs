namespace ETestPlatform.SubSystem.CBT.Model.Exam
{
    /// <summary>
    /// CBT 考试基类。
    /// </summary>
    public abstract class CBTExamBase
    {
        /// <summary>
        /// 取得考试名称。
        /// </summary>
        /// <returns>考试名称。</returns>
        public abstract string GetName();
    }
}

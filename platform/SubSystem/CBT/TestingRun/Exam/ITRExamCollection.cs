using System.Collections.Generic;

namespace ETestPlatform.SubSystem.CBT.TestingRun.Exam
{
    /// <summary>
    /// 测试运行考试集合。
    /// </summary>
    public interface ITRExamCollection : IEnumerable<TRExam>
    {
    }
}

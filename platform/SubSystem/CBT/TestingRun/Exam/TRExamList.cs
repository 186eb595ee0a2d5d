/*
 * Generic list of TRExam that callers can enumerate as ITRExamCollection; it starts empty.
 */
using System.Collections.Generic;

namespace ETestPlatform.SubSystem.CBT.TestingRun.Exam
{
    /// <summary>
    /// 测试运行考试列表。
    /// </summary>
    public class TRExamList : List<TRExam>, ITRExamCollection
    {
        public TRExamList()
            : base()
        {
        }
    }
}

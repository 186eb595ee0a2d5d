/*
 * A run-time candidate record that implements the summary contract of CBTTestCandidateBase. The
 * constructor stores the candidate number, name and ID number exactly as given, and GetSummary
 * joins them for display.
 */
using ETestPlatform.SubSystem.CBT.Model.Candidate;

namespace ETestPlatform.SubSystem.CBT.TestingRun.Candidate
{
    /// <summary>
    /// 测试运行中的考生。
    /// </summary>
    public class TRCandidate : CBTTestCandidateBase
    {
        #region 构造函数
        /// <summary>
        /// 以考号、姓名和身份证号初始化。
        /// </summary>
        /// <param name="testCode">考号。</param>
        /// <param name="xm">姓名。</param>
        /// <param name="idCode">身份证号。</param>
        public TRCandidate(string testCode, string xm, string idCode)
        {
            // No value is checked or trimmed, so a null argument stays null.
            this.TestCode = testCode;
            this.XM = xm;
            this.IDCode = idCode;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 考号。
        /// </summary>
        public string TestCode
        {
            get;
            protected set;
        }

        /// <summary>
        /// 姓名。
        /// </summary>
        public string XM
        {
            get;
            protected set;
        }

        /// <summary>
        /// 身份证号。
        /// </summary>
        public string IDCode
        {
            get;
            protected set;
        }
        #endregion

        #region CBTTestCandidateBase 成员
        /// <summary>
        /// 考生摘要：考号、姓名、身份证号，以空格分隔。
        /// </summary>
        public override string GetSummary()
        {
            // A null property is formatted as empty text. For example, code "001", name "X" and a
            // null ID produce "001 X " with a trailing space.
            return string.Format("{0} {1} {2}", this.TestCode, this.XM, this.IDCode);
        }
        #endregion
    }
}

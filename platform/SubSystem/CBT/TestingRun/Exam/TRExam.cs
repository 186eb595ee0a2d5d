/*
 * A run-time exam that carries only a name and reports it through the GetName contract of
 * CBTExamBase.
 */
using ETestPlatform.SubSystem.CBT.Model.Exam;

namespace ETestPlatform.SubSystem.CBT.TestingRun.Exam
{
    /// <summary>
    /// 测试运行中的考试。
    /// </summary>
    public class TRExam : CBTExamBase
    {
        #region 构造函数
        /// <summary>
        /// 以考试名称初始化。
        /// </summary>
        /// <param name="name">考试名称。</param>
        public TRExam(string name)
        {
            this.Name = name;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 考试名称。
        /// </summary>
        public string Name
        {
            get;
            protected set;
        }
        #endregion

        #region CBTExamBase 成员
        public override string GetName()
        {
            // Returns the property as it currently is, so the result reflects any change that a
            // subclass makes through the protected setter.
            return this.Name;
        }
        #endregion
    }
}

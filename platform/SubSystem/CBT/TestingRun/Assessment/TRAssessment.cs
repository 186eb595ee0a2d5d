/*
 * A run-time assessment that extends CBTAssessmentBase with only a name, which the constructor
 * sets.
 */
using ETestPlatform.SubSystem.CBT.Model.Assessment;

namespace ETestPlatform.SubSystem.CBT.TestingRun.Assessment
{
    /// <summary>
    /// 测试运行中的测试卷。
    /// </summary>
    public class TRAssessment : CBTAssessmentBase
    {
        #region 构造函数
        /// <summary>
        /// 以测试卷名称初始化。
        /// </summary>
        /// <param name="name">测试卷名称。</param>
        public TRAssessment(string name)
        {
            this.Name = name;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 测试卷名称。
        /// </summary>
        public string Name
        {
            get;
            // Because the setter is protected, outside code can only read the name; this class or
            // a subclass can change it.
            protected set;
        }
        #endregion
    }
}

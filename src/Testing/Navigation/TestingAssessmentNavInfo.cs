/*
 * Holds the name of the current paper section for navigation views, so they see only a string
 * rather than the section structure. Make maps a null section to a null name, and
 * IsSectionNameEmpty treats a null name and an empty one alike.
 */
using ETestPlatform.Biz.Model.Paper.Struct.Section;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    /// <summary>
    /// “测试/答题导航时所需的”测试卷段的信息
    /// 与题目导航控件交互的只是公共的测试卷的信息(M)
    /// (M)主要是解耦
    /// </summary>
    public class TestingAssessmentNavInfo
    { 
        #region 公开属性

        private string sectionName;

        public static TestingAssessmentNavInfo Make(SectionStruct currentSectionStruct)
        {
            return new TestingAssessmentNavInfo(
                            (currentSectionStruct == null) ? null : currentSectionStruct.GetName());
        }

        /// <summary>
        /// 测试卷段名
        /// </summary>
        public string SectionName
        {
            get
            {
                return sectionName;
            }
            // The setter is protected, so only this type and derived types can change the name
            // after construction.
            protected set
            {
                sectionName = value;
            }
        }

        #endregion
        #region 构造函数

        public TestingAssessmentNavInfo(string sectionName)
        {
            this.SectionName = sectionName;
        }

        #endregion
    
        #region 公开方法

        public bool IsSectionNameEmpty()
        {
            // Returns true for both null and "", such as the name that Make produces from a null
            // section.
            return string.IsNullOrEmpty(this.SectionName);
        }

        #endregion
    }
}

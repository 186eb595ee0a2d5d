/*
 * Carries the section sheet whose navigation item is being selected; the constructor stores it as
 * given, null included, and only derived classes can change it.
 */
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Section
{
    using ETestPlatform.Biz.Model.Paper.SectionSheet.UI;

    /// <summary>
    /// 选择测试卷段导航信息的事件参数
    /// </summary>
    public class SectionNavInfoSelectingEventArgs : EventArgs
    {
        public SectionNavInfoSelectingEventArgs(UISectionSheet sectionNavInfo)
        {
            this.SectionNavInfo = sectionNavInfo;
        }

        public UISectionSheet SectionNavInfo
        {
            get;
            protected set;
        }
    }
}

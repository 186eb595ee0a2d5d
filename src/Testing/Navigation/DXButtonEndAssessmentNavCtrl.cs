/*
 * Connects a DevExpress SimpleButton to the end-of-assessment navigation by routing each of its
 * Click events to the inherited OnEndAssessmentNavigating handler.
 */
using System;

using DevExpress.XtraEditors;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    /// <summary>
    /// 基于Dx Button考试结束动作视图（提交试卷）
    /// </summary>
    public class DXButtonEndAssessmentNavCtrl : TestingEndAssessmentNavCtrlBase
    {
        private SimpleButton bindControl;

        public DXButtonEndAssessmentNavCtrl(SimpleButton bindControl)
        {
            this.bindControl = bindControl;
            this.bindControl.Click += new EventHandler(OnEndAssessmentNavigating);
        }
    }
}

/*
 * Adapts an existing Label into the assessment summary view. It writes the assessment's name into
 * the label and gives it a hand cursor. A click is re-raised as AssessmentDetailShowing, with the
 * label as sender. Enabled and visible state are applied straight to the label, with no thread
 * marshalling.
 */
using System;
using System.Windows.Forms;

using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Assessment
{
    /// <summary>
    /// 测试卷概要
    /// ，使用Control.Label实现的view
    /// </summary>
    public class CBTTRAssessmentSummarySysLabelViewBinder : ITestingAssessmentSummaryView
    {
        private Label editAssessmentName;

        public CBTTRAssessmentSummarySysLabelViewBinder(Label editAssessmentName)
        {
            this.editAssessmentName = editAssessmentName;
            this.editAssessmentName.Cursor = Cursors.Hand;
            this.editAssessmentName.Click += new EventHandler(this.OnBindViewClick);
        }
        /// <summary>
        /// Each click raises the event with a fresh, empty args object.
        /// </summary>
        private void OnBindViewClick(object sender, EventArgs e)
        {
            //窗口显式在VICustomQuestionRegionControl中，因需要传递其Parent进行界面显示，VICustomQuestionRegionControl不方便引用视图层的类，所以，采用事件传递参数的方式解耦
            OnAssessmentDetailShowing(sender, new CBTTRAssessmentDetailShowingEventArgs());            
        }

        #region ITestingAssessmentSummaryView 成员

        public event CBTTRAssessmentDetailShowingEventHandler AssessmentDetailShowing;
        protected void OnAssessmentDetailShowing(object sender, CBTTRAssessmentDetailShowingEventArgs e)
        {
            if (this.AssessmentDetailShowing != null)
            {
                // The sender passed on is the clicked label, so subscribers can use it as the
                // parent for display.
                this.AssessmentDetailShowing(sender, e);
            }
        }

        public void SetAssessment(ETestPlatform.SubSystem.CBT.Model.Assessment.CBTAssessmentBase assessment)
        {
            // The cast throws for any assessment that is not a TRAssessment. A null assessment
            // passes the cast but throws when its Name is read.
            TestingRun.Assessment.TRAssessment trAssessment = (TestingRun.Assessment.TRAssessment)assessment;
            this.editAssessmentName.Text = trAssessment.Name;
        }
        #endregion

        #region ITestingComponent 成员
        public void SetEnabled(bool enabled)
        {
            this.editAssessmentName.Enabled = enabled;
        }

        public void SetVisible(bool visible)
        {
            this.editAssessmentName.Visible = visible;
        }
        #endregion
    }
}

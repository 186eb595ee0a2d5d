/*
 * Binds three existing labels, for test code, name and ID code, to a candidate view. The
 * constructor takes over each label's cursor and Click event. A click on any of the three raises
 * CandidateDetailShowing with new, empty arguments. SetCandidate copies three fields of the
 * candidate into the labels, and SetEnabled and SetVisible apply one flag to all three labels
 * together.
 */
using System;
using System.Windows.Forms;

using ETestPlatform.Support.Functions;

using ETestPlatform.SubSystem.CBT.Model.Candidate;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
using ETestPlatform.SubSystem.CBT.TestingRun.Candidate;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Candidate
{
    /// <summary>
    /// CBT系统考生摘要系统标签查看绑定界面类。
    /// </summary>
    public class CBTTRCandidateSummarySysLabelViewBinder : ITestingCandidateView, ITestingComponent
    {
        /// <summary>
        /// The labels are supplied by the caller. The binder only sets their text, cursor, Enabled
        /// and Visible.
        /// </summary>
        private Label editTestCode;
        private Label editXM;
        private Label editIDCode;

        #region Constructor

        /// <summary>
        /// 初始化一个新的CBT系统考生摘要系统标签查看绑定界面类。
        /// </summary>
        /// <param name="editTestCode"> 考生考号编辑标签。 </param>
        /// <param name="editXM"> 考生姓名编辑标签。 </param>
        /// <param name="editIDCode"> 考生身份证编辑标签。 </param>
        public CBTTRCandidateSummarySysLabelViewBinder(Label editTestCode, Label editXM, Label editIDCode)
        {
            // No null check: a null label throws NullReferenceException on the Cursor assignment
            // that follows.
            this.editTestCode = editTestCode;
            this.editTestCode.Cursor = Cursors.Hand;
            // All three labels share one handler, so subscribers tell the labels apart only by the
            // sender.
            this.editTestCode.Click += new EventHandler(OnBindViewClick);

            this.editXM = editXM;
            this.editXM.Cursor = Cursors.Hand;
            this.editXM.Click += new EventHandler(OnBindViewClick);

            this.editIDCode = editIDCode;
            this.editIDCode.Cursor = Cursors.Hand;
            this.editIDCode.Click += new EventHandler(OnBindViewClick);
        }

        #endregion

        private void OnBindViewClick(object sender, EventArgs e)
        {
            // The sender is the clicked Label, not this binder.
            OnCandidateDetailShowing(sender, new CBTTRCandidateDetailShowingEventArgs());
        }

        #region ITestingCandidateView Members

        /// <summary>
        /// 考生明细界面显示事件。
        /// </summary>
        public event CBTTRCandidateDetailShowingEventHandler CandidateDetailShowing;

        /// <summary>
        /// 引发考生明细界面显示事件。
        /// </summary>
        /// <param name="sender"> 引发事件的对象。 </param>
        /// <param name="e"> 事件相关参数。 </param>
        /// <returns> 无 </returns>
        protected void OnCandidateDetailShowing(object sender, CBTTRCandidateDetailShowingEventArgs e)
        {
            // With no subscribers the click is ignored.
            if (CandidateDetailShowing != null)
            {
                CandidateDetailShowing(sender, e);
            }
        }

        /// <summary>
        /// 设置考生。
        /// </summary>
        /// <param name="candidate"> 考生信息。 </param>
        /// <returns> 无 </returns>
        public void SetCandidate(CBTTestCandidateBase candidate)
        {
            // This is a direct cast. Any other CBTTestCandidateBase subtype throws
            // InvalidCastException. A null candidate casts to null and then throws
            // NullReferenceException on the next line.
            TRCandidate trCandidate = (TRCandidate)candidate;
            editTestCode.Text = trCandidate.TestCode;
            editXM.Text = trCandidate.XM;
            editIDCode.Text = trCandidate.IDCode;
        }
        #endregion

        #region ITestingComponent Members

        /// <summary> 设置控件是否可用 </summary> 
        /// <param name="enabled"> 可用值 </param> 
        public void SetEnabled(bool enabled)
        {
            // The three labels always share the same Enabled state, and likewise the same Visible
            // state in SetVisible.
            editTestCode.Enabled = enabled;
            editXM.Enabled = enabled;
            editIDCode.Enabled = enabled;
        }

        /// <summary> 设置控件是否可见 </summary> 
        /// <param name="visible"> 可见值 </param> 
        public void SetVisible(bool visible)
        {
            editTestCode.Visible = visible;
            editXM.Visible = visible;
            editIDCode.Visible = visible;
        }
        #endregion

    }
}

/*
 * Binds one Button to a candidate view. The button's text shows the current candidate's summary,
 * and clicking it raises CandidateDetailShowing with this controller as the sender. The
 * constructor subscribes to Click and then clears the text by setting a null candidate.
 * IsEnableLooking and SetEnabled both read or write the same Button.Enabled, so the last call
 * wins.
 */
using System;
using System.Windows.Forms;

using ETestPlatform.Support.Functions;

using ETestPlatform.SubSystem.CBT.Model.Candidate;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Candidate
{
    /// <summary>
    /// 标准按钮测试考生控制类。
    /// </summary>
    public class SysButtonTestingCandidateCtrl : ITestingCandidateView, ITestingComponent
    {
        /// <summary>
        /// Set once in the constructor. Every other member dereferences it without a null check.
        /// </summary>
        private Button bindControl;

        /// <summary>
        /// 获取或设置是否查看考生。
        /// </summary>
        /// <value> <c>True</c>：允许查看考生；否则，为<c>False</c>。 </value>
        public bool IsEnableLooking
        {
            // This is not separate state; it mirrors the button's Enabled property.
            get
            {
                return bindControl.Enabled;
            }

            set
            {
                bindControl.Enabled = value;
            }
        }
        #region Constructor
        /// <summary>
        /// 初始化一个新的按钮测试考生控件类。
        /// </summary>
        /// <param name="bindControl"> 绑定控件。 </param>
        public SysButtonTestingCandidateCtrl(Button bindControl)
        {
            if (this.bindControl != null)
            {
                this.bindControl.Click -= new EventHandler(OnBindControlClick);
                this.bindControl = null;
            }

            this.bindControl = bindControl;
            // A null button throws NullReferenceException here.
            this.bindControl.Click += new EventHandler(OnBindControlClick);

            // FormatText returns string.Empty for null, so a new controller starts with a blank
            // button.
            SetCandidate(null);
        }
        #endregion

        private void OnBindControlClick(object sender, EventArgs e)
        {
            // Unlike the label binder, the sender is this controller rather than the clicked
            // Button.
            OnCandidateDetailShowing(this, new CBTTRCandidateDetailShowingEventArgs());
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
            // The text comes from FormatText, so a subclass that overrides it changes what the
            // button shows.
            bindControl.Text = FormatText(candidate);
        }

        /// <summary>
        /// This is a virtual hook. Null maps to an empty string; otherwise the text is whatever the
        /// candidate's GetSummary returns.
        /// </summary>
        protected virtual string FormatText(CBTTestCandidateBase candidate)
        {
            if (candidate == null)
            {
                return string.Empty;
            }

            return candidate.GetSummary();
        }
        #endregion

        #region ITestingComponent Members

        /// <summary> 设置控件是否可用 </summary> 
        /// <param name="enabled"> 可用值 </param> 
        public void SetEnabled(bool enabled)
        {
            // This has the same effect as setting IsEnableLooking.
            bindControl.Enabled = enabled;
        }

        /// <summary> 设置控件是否可见 </summary> 
        /// <param name="visible"> 可见值 </param> 
        public void SetVisible(bool visible)
        {
            bindControl.Visible = visible;
        }
        #endregion
    }
}

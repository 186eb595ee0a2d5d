/*
 * Wraps another audio capture view and an AnimationButton. Start, pause and stop are forwarded to
 * the wrapped view, and the button's animation image shows whether any capture is running. Each
 * public call checks IsInvokeRequired; if it returns true, the call goes through DoInvoke with a
 * handler delegate and its argument, and otherwise it runs directly. A counter raised on each
 * start and lowered on each stop keeps the playing icon until the last active capture stops, and
 * pause changes neither the counter nor the icon.
 */
using System.Drawing;

using ETestPlatform.SubSystem.CBT.Presentation.Common;
using ETestPlatform.SubSystem.CBT.TestingRun.Timeline;
using ETestPlatform.Biz.Model.Paper.Timeline;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
using ETestPlatform.Support.Functions;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    public class AnimationButtonTestingAudioCaptureCtrl : TimelineResourceActionComponentBase, ITestingAudioCaptureView
    {
        #region fields
        /// <summary>
        /// Shared by every instance and read whenever the button image is set, so they must be
        /// assigned before the first control is constructed.
        /// </summary>
        public static Image Icon_Playing = null;
        public static Image Icon_Stopping = null;
        #endregion

        #region constructors
        public AnimationButtonTestingAudioCaptureCtrl(ITestingAudioCaptureView audioCaptureView, AnimationButton bindControl)
        {
            this.audioCaptureView = audioCaptureView;
            this.bindControl = bindControl;

            this.bindControl.AnimationImage = AnimationButtonTestingAudioCaptureCtrl.Icon_Stopping;

            // Starts at zero, matching the stopping icon just set.
            this.counter = IntCounter.Zero();
        }
        #endregion

        #region private methods
        protected void DoStartCaptureAudio(ITimelineResource timelineResource)
        {
            audioCaptureView.StartCaptureAudio(timelineResource);

            bindControl.AnimationImage = AnimationButtonTestingAudioCaptureCtrl.Icon_Playing;
            counter.Increase();
        }

        protected void DoPauseCaptureAudio(ITimelineResource timelineResource)
        {
            audioCaptureView.PauseCaptureAudio(timelineResource);
        }

        protected void DoStopCaptureAudio(ITimelineResource timelineResource)
        {
            audioCaptureView.StopCaptureAudio(timelineResource);

            // Example: two starts then one stop leave one capture counted and the playing icon
            // showing; the second stop returns the counter to its reset value and restores the
            // stopping icon.
            counter.Decrease();
            if (counter.IsResetValue())
            {
                bindControl.AnimationImage = AnimationButtonTestingAudioCaptureCtrl.Icon_Stopping;
            }
        }
        #endregion

        #region fields

        private ITestingAudioCaptureView audioCaptureView;
        private AnimationButton bindControl;
        private IntCounter counter;
        #endregion

        #region override methods
        /// <summary>
        /// Supplies the bound button to the base class.
        /// </summary>
        protected override System.Windows.Forms.Control GetBindControl()
        {
            return bindControl;
        }
        #endregion

        #region ITestingAudioCaptureView Members
        public void SetEnabled(bool enabled)
        {
            // Enabled and visible changes follow the same thread check as the capture calls.
            if (IsInvokeRequired())
            {
                DoInvoke(new TestingComponentDef.SetEnabledHandler(this.DoSetEnabled), new object[] { enabled });
            }
            else
            {
                DoSetEnabled(enabled);
            }
        }

        public void SetVisible(bool visible)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new TestingComponentDef.SetVisibleHandler(this.DoSetVisible), new object[] { visible });
            }
            else
            {
                DoSetVisible(visible);
            }
        }

        public void StartCaptureAudio(ITimelineResource timelineResource)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new StartResourceHandler(this.DoStartCaptureAudio), new object[] { timelineResource });
            }
            else
            {
                DoStartCaptureAudio(timelineResource);
            }
        }

        public void PauseCaptureAudio(ITimelineResource timelineResource)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new PauseResourceHandler(this.DoPauseCaptureAudio), new object[] { timelineResource });
            }
            else
            {
                DoPauseCaptureAudio(timelineResource);
            }
        }

        public void StopCaptureAudio(ITimelineResource timelineResource)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new StopResourceHandler(this.DoStopCaptureAudio), new object[] { timelineResource });
            }
            else
            {
                DoStopCaptureAudio(timelineResource);
            }
        }
        #endregion
    }
}

/*
 * Wraps another ITestingAudioPlayView and forwards playback and volume calls to it, while
 * switching an AnimationButton's image between Icon_Playing and Icon_Stopping. Each playback
 * method checks IsInvokeRequired and, when called off the control's thread, runs the matching Do*
 * method through DoInvoke. A counter rises with each play and falls with each single stop, and the
 * stopping icon returns only once the counter reaches its reset value. StopAllAudios restores the
 * icon and resets the counter at once. Pause calls reach the inner view but leave both the icon
 * and the counter unchanged.
 */
using System.Windows.Forms;
using System.Drawing;

using ETestPlatform.Support.Functions;

using ETestPlatform.Support.Device.Models.Volume;

using ETestPlatform.Biz.Model.Paper.Timeline;

using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

using ETestPlatform.SubSystem.CBT.TestingRun.Timeline;

using ETestPlatform.SubSystem.CBT.Presentation.Common;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    /// <summary>
    /// 基于AnimationButton试题音频播放视图
    /// </summary>
    public class AnimationButtonTestingAudioPlayCtrl : TimelineResourceActionComponentBase, ITestingAudioPlayView
    {
        public AnimationButtonTestingAudioPlayCtrl(ITestingAudioPlayView audioPlayView, AnimationButton bindControl)
        {

            this.audioPlayView = audioPlayView;
            this.bindControl = bindControl;

            // Icon_Stopping is read at this point, so it must be assigned before the control is
            // constructed, or the button starts with a null image.
            this.bindControl.AnimationImage = Icon_Stopping;

            counter = IntCounter.Zero();
        }

        #region publics


        /// <summary>
        /// Static fields, so they are shared by every instance and stay null until assigned.
        /// </summary>
        public static Image Icon_Playing=null;
        public static Image Icon_Stopping=null;
        #endregion

        #region privates
        private ITestingAudioPlayView audioPlayView;
        private AnimationButton bindControl;

        /// <summary>
        /// Counts plays started but not yet stopped; it decides when the stopping icon may return.
        /// </summary>
        private IntCounter counter;
        #endregion



        #region Overrides

        #region TestingComponentBase Members

        public void SetEnabled(bool enabled)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new TestingComponentDef.SetEnabledHandler(DoSetEnabled), new object[] { enabled });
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
                DoInvoke(new TestingComponentDef.SetVisibleHandler(DoSetVisible), new object[] { visible });
            }
            else
            {
                DoSetVisible(visible);
            }
        }
        #endregion
        #region IAudioResourcePlay(Of ExamTimelineResource) Members
        public void PlayAudio(ITimelineResource timelineResource)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new StartResourceHandler(DoPlayAudio), new object[] { timelineResource });
            }
            else
            {
                DoPlayAudio(timelineResource);
            }
        }

        protected void DoPlayAudio(ITimelineResource timelineResource)
        {
            // The inner view plays first; the icon and the counter change only after that call
            // returns.
            audioPlayView.PlayAudio(timelineResource);
            bindControl.AnimationImage = Icon_Playing;
            counter.Increase();
        }




        public void PauseAudio(ITimelineResource timelineResource)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new PauseResourceHandler(DoPauseAudio), new object[] { timelineResource });
            }
            else
            {
                DoPauseAudio(timelineResource);
            }
        }

        protected void DoPauseAudio(ITimelineResource timelineResource)
        {
            // The counter and the icon are untouched, so a paused resource still counts as playing
            // and the button keeps Icon_Playing.
            audioPlayView.PauseAudio(timelineResource);
        }




        public void PauseAllAudios()
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new PauseAllResourcesHandler(DoPauseAllAudios));
            }
            else
            {
                DoPauseAllAudios();
            }
        }
        protected void DoPauseAllAudios()
        {
            // Like a single pause, this leaves the counter and the icon as they are.
            audioPlayView.PauseAllAudios();

        }



        public void StopAudio(ITimelineResource timelineResource)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new StopResourceHandler(DoStopAudio), new object[] { timelineResource });
            }
            else
            {
                DoStopAudio(timelineResource);
            }
        }
        protected void DoStopAudio(ITimelineResource timelineResource)
        {
            audioPlayView.StopAudio(timelineResource);
            // Example: after two plays the first stop leaves one play counted, so the icon stays
            // Icon_Playing; the second stop brings the counter back to its reset value and
            // Icon_Stopping returns.
            counter.Decrease();
            if (counter.IsResetValue())
            {
                bindControl.AnimationImage = Icon_Stopping;
            }
        }



        public void StopAllAudios()
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new StopAllResourcesHandler(DoStopAllAudios));
            }
            else
            {
                DoStopAllAudios();
            }
        }
        protected void DoStopAllAudios()
        {
            audioPlayView.StopAllAudios();
            bindControl.AnimationImage = Icon_Stopping;
            // Resetting here means later single stops start counting again from the reset value,
            // whatever plays were pending before.
            counter.Reset();
        }
        #endregion




        #region IVolumeSetting Members
        /// <summary>
        /// The volume calls skip the invoke check and run on the caller's thread.
        /// </summary>
        public VolumeValue GetVolume()
        {
            return audioPlayView.GetVolume();
        }

        public void SetVolume(VolumeValue volumeValue)
        {
            audioPlayView.SetVolume(volumeValue);
        }
        #endregion

        /// <summary>
        /// Hands the button to the base class as the control this component is bound to.
        /// </summary>
        protected override Control GetBindControl()
        {
            return bindControl;
        }
        #endregion
    }
}

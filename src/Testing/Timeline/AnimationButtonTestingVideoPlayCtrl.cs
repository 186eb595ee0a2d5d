/*
 * Pairs a video play view with an animated button: play, pause, stop, visibility and volume calls
 * go to the wrapped view, while the button's image shows whether any video is playing. A counter
 * rises on each play and falls on each stop, and the stopping icon returns only when the counter
 * is back at its reset value or all videos are stopped. Calls from worker threads are marshalled
 * to the button's thread through the base class. The wrapped view's visibility notification is
 * re-raised with this object as sender.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ETestPlatform.SubSystem.CBT.Presentation.Common;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
using ETestPlatform.SubSystem.CBT.TestingRun.Timeline;
using ETestPlatform.Support.Device.Models.Volume;
using ETestPlatform.Support.Functions;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    /// <summary>
    /// 动画按钮视频播放控件
    /// </summary>
    public class AnimationButtonTestingVideoPlayCtrl : TimelineResourceActionComponentBase, ITestingVideoPlayView
    {
        #region construct
        /// <summary>
        /// The button starts on the stopping icon with the counter at zero; the static icons start
        /// null, so assign them before building a control.
        /// </summary>
        public AnimationButtonTestingVideoPlayCtrl(ITestingVideoPlayView videoPlayView, AnimationButton bindControl)
        {
            this.videoPlayView = videoPlayView;
            this.bindControl = bindControl;

            this.bindControl.AnimationImage = AnimationButtonTestingVideoPlayCtrl.Icon_Stopping;

            this.counter = IntCounter.Zero();

            // Relays the wrapped view's notification to this object's own subscribers.
            this.videoPlayView.SetVisibleInvokedNotify += new EventHandler(videoPlayView_SetVisibleInvokedNotify);
        }
        #endregion construct

        #region 辅助方法
        /// <summary>
        /// Plays first and only then switches the icon and counts, so a throwing PlayVideo changes
        /// neither. After two plays the icon stays on playing until two stops are counted.
        /// </summary>
        protected void DoPlayVideo(ITimelineResource timelineResource)
        {
            // behaviour
            this.videoPlayView.PlayVideo(timelineResource);

            // ui
            this.bindControl.AnimationImage = AnimationButtonTestingVideoPlayCtrl.Icon_Playing;

            // count
            this.counter.Increase();
        }
        /// <summary>
        /// Pausing leaves the counter and icon alone, so a paused video still counts as playing for
        /// the button's image.
        /// </summary>
        protected void DoPauseVideo(ITimelineResource timelineResource)
        {
            // behaviour
            this.videoPlayView.PauseVideo(timelineResource);
        }
        protected void DoPauseAllVideos()
        {
            // behaviour
            this.videoPlayView.PauseAllVideos();
        }
        /// <summary>
        /// With two plays counted, the first stop leaves one and keeps the playing icon; the second
        /// returns the counter to its reset value and restores the stopping icon.
        /// </summary>
        protected void DoStopVideo(ITimelineResource timelineResource)
        {
            // behaviour
            this.videoPlayView.StopVideo(timelineResource);

            // count
            this.counter.Decrease();
            if (this.counter.IsResetValue())
            {
                // ui
                this.bindControl.AnimationImage = AnimationButtonTestingVideoPlayCtrl.Icon_Stopping;
            }
        }
        /// <summary>
        /// Resets the counter instead of decreasing it, so icon and count agree again even after
        /// unbalanced plays and stops.
        /// </summary>
        protected void DoStopAllVideos()
        {
            // behaviour
            this.videoPlayView.StopAllVideos();

            // ui
            this.bindControl.AnimationImage = AnimationButtonTestingVideoPlayCtrl.Icon_Stopping;

            // count
            this.counter.Reset();
        }
        #endregion Helper

        #region Overrided
        /// <summary>
        /// The button is the control the base class uses for invoke checks, marshalling, enabling
        /// and visibility.
        /// </summary>
        protected override Control GetBindControl()
        {
            return this.bindControl;
        }
        /// <summary>
        /// The button changes through the base, then the wrapped view gets the same visibility, so
        /// the two change together.
        /// </summary>
        protected override void DoSetVisible(bool visible)
        {
            // base
            base.DoSetVisible(visible);

            // dependence
            this.videoPlayView.SetVisible(visible);
        }
        #endregion Overrided

        #region ITestingComponent
        /// <summary>
        /// Affects only the button, not the wrapped view, unlike SetVisible.
        /// </summary>
        public void SetEnabled(bool enabled)
        {
            if (IsInvokeRequired())
            {
                // DoInvoke marshals to the button's thread and blocks until DoSetEnabled has run.
                DoInvoke(new TestingComponentDef.SetEnabledHandler(DoSetEnabled), enabled);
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
                DoInvoke(new TestingComponentDef.SetVisibleHandler(DoSetVisible), visible);
            }
            else
            {
                DoSetVisible(visible);
            }
        }
        #endregion ITestingComponent

        #region ITimelineResourceActionInvoke
        /// <summary>
        /// From a worker thread the whole DoPlayVideo, including the wrapped view's PlayVideo, runs
        /// on the button's thread, which keeps counter updates on one thread.
        /// </summary>
        public void PlayVideo(ITimelineResource timelineResource)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new StartResourceHandler(DoPlayVideo), timelineResource);
            }
            else
            {
                DoPlayVideo(timelineResource);
            }
        }
        public void PauseVideo(ITimelineResource timelineResource)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new PauseResourceHandler(DoPauseVideo), timelineResource);
            }
            else
            {
                DoPauseVideo(timelineResource);
            }
        }
        public void PauseAllVideos()
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new PauseAllResourcesHandler(DoPauseAllVideos));
            }
            else
            {
                DoPauseAllVideos();
            }
        }
        public void StopVideo(ITimelineResource timelineResource)
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new StopResourceHandler(DoStopVideo), timelineResource);
            }
            else
            {
                DoStopVideo(timelineResource);
            }
        }
        /// <summary>
        /// Marshalled like the single-video calls; see DoStopAllVideos for the counter reset.
        /// </summary>
        public void StopAllVideos()
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new StopAllResourcesHandler(DoStopAllVideos));
            }
            else
            {
                DoStopAllVideos();
            }
        }
        #endregion ITimelineResourceActionInvoke

        #region IVolumeSetting
        /// <summary>
        /// 获取音量
        /// </summary>
        /// <returns></returns>
        public VolumeValue GetVolume()
        {
            // Volume calls go straight to the wrapped view without marshalling, unlike the
            // playback calls.
            return this.videoPlayView.GetVolume();
        }
        /// <summary>
        /// 设置音量
        /// </summary>
        /// <param name="volumeValue"></param>
        public void SetVolume(VolumeValue volumeValue)
        {
            this.videoPlayView.SetVolume(volumeValue);
        }
        #endregion IVolumeSetting

        /// <summary>
        /// 绑定视频播放视图
        /// </summary>
        private ITestingVideoPlayView videoPlayView;
        /// <summary>
        /// Its image shows playback state, and it is also the control used for thread marshalling.
        /// </summary>
        private AnimationButton bindControl;

        /// <summary>
        /// 播放计数器
        /// </summary>
        private IntCounter counter;

        /// <summary>
        /// 播放图标
        /// </summary>
        public static Image Icon_Playing = null;
        /// <summary>
        /// 停止图标
        /// </summary>
        public static Image Icon_Stopping = null;
        #region ITestingVideoPlayView成员
        public event EventHandler SetVisibleInvokedNotify;

        /// <summary>
        /// Re-raises with this object as sender and the original arguments; nothing happens without
        /// subscribers.
        /// </summary>
        void videoPlayView_SetVisibleInvokedNotify(object sender, EventArgs e)
        {
            if (this.SetVisibleInvokedNotify != null)
            {
                this.SetVisibleInvokedNotify(this, e);
            }
        }

        /// <summary>
        /// Reports the wrapped view's visibility, not the button's.
        /// </summary>
        public bool GetVisible()
        {
            return this.videoPlayView.GetVisible();
        }
        #endregion ITestingVideoPlayView成员
    }
}

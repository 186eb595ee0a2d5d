/*
 * Hosts a media player in the second tab of a two-tab user control and drives it with timeline
 * commands to play, pause or stop video resources. The first tab collects a text log of each
 * command. Each command writes a log line, resolves the resource to a file path through the
 * current timeline resource context, and reaches the player through Proxy methods. Those methods
 * use Invoke to move the call onto the control's UI thread when it comes from another thread.
 * Pausing or stopping a single resource acts only when the player's current file equals that
 * resource's path, while the "all" variants act unconditionally.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using Infrastructure.DataType;
    using TestingRun.Timeline;
    using Support.Device.Presentations.Media;
    using Support.Device.Models.Volume;
    using ETestPlatform.Biz.Model.Paper.Timeline;

    /// <summary>
    /// 通用的考试视频播放器视图。
    /// </summary>
    public partial class CommonTestingVideoPlayView :UserControl, ITestingVideoPlayView
    {
        /// <summary>
        ///构造 通用的考试视频播放器视图状态 实例。
        /// </summary>
        public CommonTestingVideoPlayView()
         {
            InitializeComponent();
            // Init must run after InitializeComponent. The designer code does not create the
            // player, and the player is parented into tabPagePlayView, which InitializeComponent
            // creates.
            this.Init();
         }

        /// <summary>
        /// 初始化界面。
        /// </summary>
        private void Init()
        {
            this.mediaView = new MediaView();
            this.mediaView.Parent = this.tabPagePlayView;
            this.mediaView.Dock = DockStyle.Fill;
        }

         /// <summary>
         /// 实现视频播放流程所记录的日志信息。
         /// </summary>
        private delegate void PrintLineHandler(string text);

        /// <summary>
        /// 在日志界面打印一行内容。
        /// </summary>
        /// <param name="text"> 信息文本。</param>
        protected void PrintLine(string text)
        {
            // The whole log text is copied and written back for each line, so the cost of a call
            // grows with the length of the log.
            StringBuilder sb = new StringBuilder(this.editPlayLog.Text);

            sb.AppendLine(text);

            this.editPlayLog.Text = sb.ToString();
        }

        /// <summary>
        /// 在日志界面打印一行内容。
        /// </summary>
        /// <param name="text"></param>
        protected void ProxyPrintLine(string text)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run PrintLine, so log lines appear in the
                // order the callers wrote them.
                this.Invoke(
                    new PrintLineHandler(this.PrintLine),
                    new Object[] { text });
            }
            else
            {
                this.PrintLine(text);
            }
        }

        /// <summary>
        /// 格式化文件名，方便日志的输出。
        /// </summary>
        /// <param name="timelineResource"> 时间轴视频资源。</param>
        /// <returns>返回视频资源的标准名称。</returns>
        private static string FormatFileName(ITimelineResource timelineResource)
        {
            // The SID and family name are joined with no separator. For example, SID "A1" and
            // family "Video" give "A1Video".
            return string.Format("{0}{1}",
                timelineResource.GetTimelineResourceSID(),
                timelineResource.GetTimelineResourceFamily().Name);
        }
               
         /// <summary>
        /// 实现播放视频的逻辑。
        /// </summary>
        private delegate void DoPlayVideoHandler();

        /// <summary>
        /// 执行播放视频的逻辑。
        /// </summary>
        protected void DoPlayVideo()
        {
            this.mediaView.Play();
        }

        /// <summary>
        /// 实现暂停视频的逻辑。
        /// </summary>
        private delegate void DoPauseVideoHandler();

        /// <summary>
        /// 执行暂停视频的逻辑。
        /// </summary>
        protected void DoPauseVideo()
        {
            this.mediaView.Pause();
        }

        /// <summary>
        /// 实现停止视频的逻辑。
        /// </summary>
        private delegate void DoClearVideoHandler();

        /// <summary>
        /// 执行停止视频的逻辑。
        /// </summary>
        protected void DoClearVideo()
        {
            this.mediaView.Clear();
        }

        /// <summary>
        /// 执行播放视频的逻辑。
        /// </summary>
        protected void ProxyDoPlayVideo()
        {
             // Same marshalling pattern as ProxyPrintLine. The parameterless handler delegate
             // wraps DoPlayVideo so it can be passed to Invoke.
             if (this.InvokeRequired)
            {
                this.Invoke(
                    new DoPlayVideoHandler(this.DoPlayVideo));
            }
            else
            {
                this.DoPlayVideo();
            }
        }

        /// <summary>
        /// 执行暂停视频的逻辑。
        /// </summary>
        protected void ProxyDoPauseVideo()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new DoPauseVideoHandler(this.DoPauseVideo));
            }
            else
            {
                this.DoPauseVideo();
            }
        }

        /// <summary>
        /// 执行停止视频的逻辑。
        /// </summary>
        protected void ProxyDoClearVideo()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new DoClearVideoHandler(this.DoClearVideo));
            }
            else
            {
                this.DoClearVideo();
            }
        }

        /// <summary>
        /// 播放视频。
        /// </summary>
        /// <param name="timelineResource"></param>
        public void PlayVideo(ITimelineResource timelineResource)
        {
            // When called off the UI thread, the whole method is run again on the UI thread and
            // this call returns. The steps below therefore always run on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new StartResourceHandler(this.PlayVideo),
                    new Object[] { timelineResource });
                return;
            }

            this.ProxyPrintLine(string.Format("播放视频:{0}",
                FormatFileName(timelineResource)));

            // A video that is still playing is cleared first, so the new file replaces it.
            if (this.mediaView.IsPlaying())
            {
                this.mediaView.Clear();
            }

            string fileName = GetVideoPlayFilePath(timelineResource);
            this.mediaView.FileName = fileName;

            // This code already runs on the UI thread, so the proxy calls DoPlayVideo directly.
            this.ProxyDoPlayVideo();
        }

        /// <summary>
        /// 暂停视频。
        /// </summary>
        /// <param name="timelineResource">时间轴视频资源。</param>
        public void PauseVideo(ITimelineResource timelineResource)
        {
            this.ProxyPrintLine(string.Format("暂停视频:{0}",
                FormatFileName(timelineResource)));

            // The path is resolved the same way PlayVideo resolved it when assigning FileName.
            // That is what makes the comparison below meaningful.
            string fileName = GetVideoPlayFilePath(timelineResource);

            // 检查视频是否正在播放。
            if (string.Equals(this.mediaView.FileName, fileName))
            {
                // string.Equals is ordinal and case-sensitive. A path that differs only in case
                // counts as a different video, and nothing is paused.
                this.ProxyDoPauseVideo();
            }
        }

        /// <summary>
        /// 暂停所有的视频。
        /// </summary>
        public void PauseAllVideos()
        {
            this.ProxyPrintLine("暂停所有视频");

            // Pauses whatever file is loaded, without comparing paths.
            this.ProxyDoPauseVideo();
        }

        /// <summary>
        /// 停止视频。
        /// </summary>
        /// <param name="timelineResource">时间轴视频资源。</param>
        public void StopVideo(ITimelineResource timelineResource)
        {
            this.ProxyPrintLine(string.Format("停止视频:{0}",
                FormatFileName(timelineResource)));

            string fileName = GetVideoPlayFilePath(timelineResource);

            // 检查视频是否正在播放。
            if (string.Equals(this.mediaView.FileName, fileName))
            {
                // As in PauseVideo, the player is cleared only when its loaded file matches this
                // resource's path.
                this.ProxyDoClearVideo();
            }
        }

        /// <summary>
        /// 停止所有的视频。
        /// </summary>
        public void StopAllVideos()
        {
            this.ProxyPrintLine("停止所有视频");
            // Clears the player regardless of which file is loaded.
            this.ProxyDoClearVideo();
        }

        /// <summary>
        /// 設置控制可用。
        /// </summary>
        /// <param name="enabled"></param>
        public void SetEnabled(bool enabled)
        {
            this.Enabled = enabled;
        }

        /// <summary>
        /// 獲取視頻播放路徑。
        /// </summary>
        /// <param name="timelineResource"></param>
        /// <returns></returns>
        private static string GetVideoPlayFilePath(ITimelineResource timelineResource)
        {
            // The provider comes from the shared TestingRunTimelineResourceContext.Current, so the
            // path depends on the context set for the running test.
            ITimelineResourcePathProvider provider = TestingRunTimelineResourceContext.Current.TimelineResourcePathProvider;
            return provider.GetTimelineResourcePath(timelineResource);
        }

        public void SetVisible(bool visible)
        {
            this.Visible = visible;
            // The notification is raised after Visible has changed, so handlers read the new
            // value.
            OnSetVisibleInvokedNotify(this, EventArgs.Empty);
        }


        public VolumeValue GetVolume()
        {
            // The player keeps volume on its own standard scale. VolumeValue converts it to and
            // from the percent value that callers use.
            return VolumeValue.StandardToPercent(this.mediaView.Volume);
        }

        public void SetVolume(VolumeValue volumeValue)
        {
            this.mediaView.Volume = VolumeValue.PercentToStandard(volumeValue);
        }

        public bool GetVisible()
        {
            return this.Visible;
        }

        public event EventHandler SetVisibleInvokedNotify;

        /// <summary>
        /// Raised only from SetVisible, with this control as the sender.
        /// </summary>
        protected void OnSetVisibleInvokedNotify(object sender,EventArgs e)
        {
            if (this.SetVisibleInvokedNotify != null)
            {
                this.SetVisibleInvokedNotify(sender, e);
            }
        }
    }
}

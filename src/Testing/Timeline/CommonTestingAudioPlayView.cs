/*
 * Plays timeline audio resources through one lazily created AudioPlayer, and logs each play, pause
 * and stop request in a text box. The file for a resource comes from the path provider of
 * TestingRunTimelineResourceContext.Current. Per-resource pause and stop act only when that path
 * equals the player's current FileName, while the All variants act unconditionally. Logging is
 * marshalled to the UI thread, but player calls run on the caller's thread. Volume is converted
 * between percent and the player's own scale.
 */
using ETestPlatform.Biz.Model.Paper.Timeline;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
using ETestPlatform.SubSystem.CBT.TestingRun;
using ETestPlatform.SubSystem.CBT.TestingRun.Timeline;
using System;
using System.Text;
using System.Windows.Forms;
using ETestPlatform.Support.Device.Models.Audio.Play;
using ETestPlatform.Support.Device.Models.Volume;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    public partial class CommonTestingAudioPlayView : UserControl, ITestingAudioPlayView, IAudioResourcePlay, IVolumeSetting
    {
        /// <summary>
        /// Created on first use by GetAudioPlayer. Every member reaches the player through that
        /// method, so none sees null.
        /// </summary>
        private AudioPlayer audioPlayer;
        
        private static String GetAudioPlayFilePath(ITimelineResource timelineResource)
        {
            // Requires a current context to be set. The returned path is both the file the player
            // loads and the key that pause and stop compare against.
            ITimelineResourcePathProvider timelineResourcePathProvider =
                TestingRunTimelineResourceContext.Current.TimelineResourcePathProvider;
            return timelineResourcePathProvider.GetTimelineResourcePath(timelineResource);
        }

        public CommonTestingAudioPlayView()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
        }

        delegate void PrintLineHandler(String text);

        protected void PrintLine(String text)
        {
            // Rebuilds the whole log text on every call and appends one line with its newline.
            StringBuilder stringBuilder = new StringBuilder(editPlayLog.Text);
            stringBuilder.AppendLine(text);
            editPlayLog.Text = stringBuilder.ToString();
        }

        protected void ProxyPrintLine(String text)
        {
            // Lets play requests arriving on a non-UI thread write to the text box safely, waiting
            // until the line is added.
            if (this.InvokeRequired)
            {
                this.Invoke(new PrintLineHandler(PrintLine), text);
            }
            else
            {
                PrintLine(text);
            }
        }

        private static String FormatFileName(ITimelineResource timelineResource)
        {
            // There is no separator. For example, SID 12 with family name Listening gives
            // 12Listening.
            return
                String.Format("{0}{1}", timelineResource.GetTimelineResourceSID(),
                                    timelineResource.GetTimelineResourceFamily().Name);
        }

        protected AudioPlayer GetAudioPlayer()
        {
            if(audioPlayer == null)
            {
                audioPlayer = new AudioPlayer();
            }

            return audioPlayer;
        }

        public void PlayAudio(ITimelineResource timelineResource)
        {
            ProxyPrintLine(String.Format("播放音频:{0}", FormatFileName(timelineResource)));

            // A playing clip is cleared before the new file is loaded, so only one clip plays at a
            // time.
            if(GetAudioPlayer().IsPlaying())
            {
                GetAudioPlayer().Clear();
            }
            String filePath = GetAudioPlayFilePath(timelineResource);
            GetAudioPlayer().FileName = filePath;
            GetAudioPlayer().Play();
        }

        public void PauseAudio(ITimelineResource timelineResource)
        {
            ProxyPrintLine(String.Format("暂停音频:{0}", FormatFileName(timelineResource)));

            String filePath = GetAudioPlayFilePath(timelineResource);
            // A pause for a resource that is not currently loaded is logged but otherwise ignored.
            if (String.Equals(GetAudioPlayer().FileName, filePath))
            {
                GetAudioPlayer().Pause();
            }
        }

        public void PauseAllAudios()
        {
            ProxyPrintLine("暂停所有音频");

            GetAudioPlayer().Pause();
        }

        public void StopAudio(ITimelineResource timelineResource)
        {
            ProxyPrintLine(String.Format("停止音频:{0}", FormatFileName(timelineResource)));

            String filePath = GetAudioPlayFilePath(timelineResource);
            // As with pause, a stop for a different resource only logs; a matching one clears the
            // player.
            if (String.Equals(GetAudioPlayer().FileName, filePath))
            {
                GetAudioPlayer().Clear();
            }
        }

        public void StopAllAudios()
        {
            ProxyPrintLine("停止所有音频");

            GetAudioPlayer().Clear();
        }

        #region ITestingComponent 成员

        public void SetEnabled(bool enabled)
        {
            // Applies to the whole control, including the log tab.
            this.Enabled = enabled;
        }

        public void SetVisible(bool visible)
        {
            this.Visible = visible;
        }

        #endregion

        #region IVolumeSetting 成员

        public VolumeValue GetVolume()
        {
            // The player's volume is converted to percent for callers; SetVolume converts back the
            // other way.
            return VolumeValue.StandardToPercent(GetAudioPlayer().Volume);
        }

        public void SetVolume(VolumeValue volumeValue)
        {
            GetAudioPlayer().Volume  =  VolumeValue.PercentToStandard(volumeValue);
        }

        #endregion
    }
}

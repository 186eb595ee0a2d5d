/*
 * User control that records audio for timeline resources with one AudioRecorder and writes a log
 * line for each start, pause and stop request. Starting clears any recording in progress, points
 * the recorder at the path the current timeline resource context gives for the resource, and
 * starts it. Stopping clears the recorder only when it still holds that resource's path, so a stop
 * for an older resource leaves a newer recording alone. Log lines may come from any thread and are
 * marshalled onto the UI thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ETestPlatform.Biz.Model.Paper.Timeline;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
using ETestPlatform.SubSystem.CBT.TestingRun.Timeline;
using ETestPlatform.Support.Device.Models.Audio.Capture;
using ETestPlatform.Support.Device.Models.Device;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    public partial class CommonTestingAudioCaptureView : UserControl, ITestingAudioCaptureView
    {
        public CommonTestingAudioCaptureView()
        {
            InitializeComponent();

            Init();
        }

        private void Init()
        {
            // One recorder serves all resources, so starting a new resource replaces the previous
            // capture.
            this.audioRecorder = new AudioRecorder();
        }

        #region ========================AudioResourceCapture 实现========================
        #region AudioRecorder
        private AudioRecorder audioRecorder;

        /// <summary>
        /// Start and stop both take the path from here, and StopCaptureAudio compares it with the
        /// recorder's file name to pair them.
        /// </summary>
        private static string GetAudioCaptureFilePath(ITimelineResource timelineResource)
        {
            ITimelineResourcePathProvider pathProvider = TestingRunTimelineResourceContext.Current.TimelineResourcePathProvider;
            return pathProvider.GetTimelineResourcePath(timelineResource);
        }
        #endregion AudioRecorder

        #region 将文本写入界面记录器
        /// <summary>
        /// Rebuilds and reassigns the whole log text, so each line costs time in proportion to the
        /// log length; must run on the UI thread, which ProxyPrintLine ensures.
        /// </summary>
        protected void PrintLine(string text)
        {
            StringBuilder sb = new StringBuilder(editAudioCaptureLog.Text);
            sb.AppendLine(text);
            editAudioCaptureLog.Text = sb.ToString();
        }

        private delegate void PrintLineHandler(string text);
        protected void ProxyPrintLine(string text)
        {
            if (this.InvokeRequired)
            {
                PrintLineHandler handler = new PrintLineHandler(PrintLine);
                this.Invoke(handler, new object[1] { text });
            }
            else
            {
                PrintLine(text);
            }
        }

        /// <summary>
        /// Joins the GetTimelineResourceSID value and the family name with no separator, e.g. 12
        /// and Audio give 12Audio.
        /// </summary>
        private static string FormatFileName(ITimelineResource timelineResource)
        {
            return string.Format("{0}{1}", timelineResource.GetTimelineResourceSID(), timelineResource.GetTimelineResourceFamily().Name);
        }
        #endregion 将文本写入界面记录器


        #region void StartCaptureAudio(ITimelineResource timelineResource) 开始采集音频
        public void StartCaptureAudio(ITimelineResource timelineResource)
        {
            ProxyPrintLine(string.Format("开始采集音频:{0}", FormatFileName(timelineResource)));

            // Without a capture device only the log line is written, and the recorder keeps
            // whatever it was doing.
            if (!CaptureDevice.ExistAudioCaptureDevice())
            {
                ProxyPrintLine("无音频采集设备");
                return;
            }

            // An active recording is cleared before the recorder is pointed at the new file.
            if (audioRecorder.IsRecording())
            {
                audioRecorder.Clear();
            }

            string filePath = GetAudioCaptureFilePath(timelineResource);
            audioRecorder.SetSource(filePath);
            audioRecorder.Start();
        }  
        #endregion void StartCaptureAudio(ITimelineResource timelineResource) 开始采集音频

        #region void PauseCaptureAudio(ITimelineResource timelineResource) 暂停采集音频
        /// <summary>
        /// Only logs; the recorder keeps running.
        /// </summary>
        public void PauseCaptureAudio(ITimelineResource timelineResource)
        {
            ProxyPrintLine(string.Format("暂停采集音频:{0}", FormatFileName(timelineResource)));
        }  
        #endregion void PauseCaptureAudio(ITimelineResource timelineResource) 暂停采集音频

        #region void StopCaptureAudio(ITimelineResource timelineResource) 停止采集音频
        public void StopCaptureAudio(ITimelineResource timelineResource)
        {
            ProxyPrintLine(string.Format("停止采集音频:{0}", FormatFileName(timelineResource)));

            string filePath = GetAudioCaptureFilePath(timelineResource);
            // String.Equals is an exact, case-sensitive comparison that is false when only one
            // side is null, so the recorder is cleared only on an exact match.
            if (String.Equals(audioRecorder.FileName, filePath))
            {
                audioRecorder.Clear();
            }
        }  
        #endregion void StopCaptureAudio(ITimelineResource timelineResource) 停止采集音频
        #endregion ========================AudioResourceCapture 实现========================

        #region ========================ITestingComponent 实现========================

        /// <summary>
        /// Sets the property directly without marshalling, so call it on the UI thread.
        /// </summary>
        public void SetEnabled(bool enabled)
        {
            this.Enabled = enabled;
        }

        public void SetVisible(bool visible)
        {
            this.Visible = visible;
        } 
        #endregion ========================ITestingComponent 实现========================
    }
}

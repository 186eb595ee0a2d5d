// Stand-in for the device layer's audio recorder: it keeps the file to record to and whether it is
// recording, but captures nothing.
namespace ETestPlatform.Support.Device.Models.Audio.Capture
{
    /// <summary>
    /// 音频采集器。
    /// </summary>
    public class AudioRecorder
    {
        private bool recording;

        /// <summary>
        /// 获取录音文件。
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// 设置录音文件；设置后处于停止状态。
        /// </summary>
        public void SetSource(string filePath)
        {
            this.FileName = filePath;
            this.recording = false;
        }

        /// <summary>
        /// 开始录音；没有录音文件时不做什么。
        /// </summary>
        public void Start()
        {
            this.recording = !string.IsNullOrEmpty(this.FileName);
        }

        /// <summary>
        /// 停止录音并忘掉录音文件。
        /// </summary>
        public void Clear()
        {
            this.recording = false;
            this.FileName = null;
        }

        /// <summary>
        /// 是否正在录音。
        /// </summary>
        public bool IsRecording()
        {
            return this.recording;
        }
    }
}

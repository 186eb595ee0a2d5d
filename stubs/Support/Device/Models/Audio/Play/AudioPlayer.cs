// Stand-in for the device layer's audio player: it keeps the loaded file, the playing/paused state
// and the volume (device scale 0-1000) but makes no sound.
namespace ETestPlatform.Support.Device.Models.Audio.Play
{
    using System;
    using ETestPlatform.Support.Device.Models.Volume;

    /// <summary>
    /// 音频播放器。
    /// </summary>
    public class AudioPlayer
    {
        private string fileName;
        private bool playing;
        private int volume = VolumeValue.StandardMaximum;

        /// <summary>
        /// 获取或设置要播放的文件；设置后处于停止状态。
        /// </summary>
        public string FileName
        {
            get { return this.fileName; }
            set
            {
                this.fileName = value;
                this.playing = false;
            }
        }

        /// <summary>
        /// 获取或设置音量（0-1000，超出时取最近的端点）。
        /// </summary>
        public int Volume
        {
            get { return this.volume; }
            set { this.volume = Math.Max(0, Math.Min(VolumeValue.StandardMaximum, value)); }
        }

        /// <summary>
        /// 播放已设置的文件；没有文件时不做什么。
        /// </summary>
        public void Play()
        {
            this.playing = !string.IsNullOrEmpty(this.fileName);
        }

        /// <summary>
        /// 暂停播放。
        /// </summary>
        public void Pause()
        {
            this.playing = false;
        }

        /// <summary>
        /// 停止播放并卸下文件。
        /// </summary>
        public void Clear()
        {
            this.playing = false;
            this.fileName = null;
        }

        /// <summary>
        /// 是否正在播放。
        /// </summary>
        public bool IsPlaying()
        {
            return this.playing;
        }
    }
}

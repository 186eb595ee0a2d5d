// Stand-in for the device layer's media view: a plain Control with a player's members; it keeps the
// file, the playing/paused state and the volume (0-1000) but shows no picture and makes no sound.
namespace ETestPlatform.Support.Device.Presentations.Media
{
    using System.Windows.Forms;
    using ETestPlatform.Support.Device.Models.Audio.Play;

    /// <summary>
    /// 媒体播放视图。
    /// </summary>
    public class MediaView : Control
    {
        // 播放状态与音频播放器相同，由它保管。
        private readonly AudioPlayer player = new AudioPlayer();

        /// <summary>
        /// 获取或设置要播放的文件；设置后处于停止状态。
        /// </summary>
        public string FileName
        {
            get { return this.player.FileName; }
            set { this.player.FileName = value; }
        }

        /// <summary>
        /// 获取或设置音量（0-1000）。
        /// </summary>
        public int Volume
        {
            get { return this.player.Volume; }
            set { this.player.Volume = value; }
        }

        /// <summary>
        /// 播放已设置的文件。
        /// </summary>
        public void Play()
        {
            this.player.Play();
        }

        /// <summary>
        /// 暂停播放。
        /// </summary>
        public void Pause()
        {
            this.player.Pause();
        }

        /// <summary>
        /// 停止播放并卸下文件。
        /// </summary>
        public void Clear()
        {
            this.player.Clear();
        }

        /// <summary>
        /// 是否正在播放。
        /// </summary>
        public bool IsPlaying()
        {
            return this.player.IsPlaying();
        }
    }
}

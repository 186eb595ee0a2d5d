// Stand-in for the device layer's volume setting contract: what a player view offers to read and
// set its volume.
namespace ETestPlatform.Support.Device.Models.Volume
{
    /// <summary>
    /// 音量设置。
    /// </summary>
    public interface IVolumeSetting
    {
        /// <summary>
        /// 获取音量。
        /// </summary>
        VolumeValue GetVolume();

        /// <summary>
        /// 设置音量。
        /// </summary>
        void SetVolume(VolumeValue volumeValue);
    }
}

// Stand-in for the device layer's capture device query: no hardware is asked; a static setting
// says whether an audio capture device is attached (true unless set otherwise).
namespace ETestPlatform.Support.Device.Models.Device
{
    /// <summary>
    /// 采集设备。
    /// </summary>
    public static class CaptureDevice
    {
        static CaptureDevice()
        {
            AudioCaptureDeviceAttached = true;
        }

        /// <summary>
        /// 获取或设置是否接有音频采集设备。
        /// </summary>
        public static bool AudioCaptureDeviceAttached { get; set; }

        /// <summary>
        /// 是否存在音频采集设备。
        /// </summary>
        public static bool ExistAudioCaptureDevice()
        {
            return AudioCaptureDeviceAttached;
        }
    }
}

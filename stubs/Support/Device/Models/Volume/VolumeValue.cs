// Stand-in for the device layer's volume value: a percent (0-100), converted to and from the
// device's standard scale (0-1000).
namespace ETestPlatform.Support.Device.Models.Volume
{
    using System;

    /// <summary>
    /// 音量（百分比）。
    /// </summary>
    public class VolumeValue
    {
        /// <summary>
        /// 设备标准音量的最大值。
        /// </summary>
        internal const int StandardMaximum = 1000;

        /// <summary>
        /// 以百分比（超出 0-100 时取最近的端点）构造音量。
        /// </summary>
        public VolumeValue(int percent)
        {
            this.Percent = Math.Max(0, Math.Min(100, percent));
        }

        /// <summary>
        /// 获取百分比（0-100）。
        /// </summary>
        public int Percent { get; private set; }

        /// <summary>
        /// 把设备标准音量（0-1000）换算为百分比，四舍五入。
        /// </summary>
        public static VolumeValue StandardToPercent(int standard)
        {
            int clamped = Math.Max(0, Math.Min(StandardMaximum, standard));
            return new VolumeValue((clamped * 100 + StandardMaximum / 2) / StandardMaximum);
        }

        /// <summary>
        /// 把百分比换算为设备标准音量（0-1000）。
        /// </summary>
        public static int PercentToStandard(VolumeValue volumeValue)
        {
            return volumeValue.Percent * StandardMaximum / 100;
        }
    }
}

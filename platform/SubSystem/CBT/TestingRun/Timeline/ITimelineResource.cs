using ETestPlatform.Biz.Model.Paper.Timeline;

namespace ETestPlatform.SubSystem.CBT.TestingRun.Timeline
{
    /// <summary>
    /// 时间轴资源（如题目中的音频、视频、录音）。
    /// </summary>
    public interface ITimelineResource
    {
        /// <summary>
        /// 取得资源标识。
        /// </summary>
        string GetTimelineResourceSID();

        /// <summary>
        /// 取得资源族。
        /// </summary>
        TimelineResourceFamily GetTimelineResourceFamily();
    }
}

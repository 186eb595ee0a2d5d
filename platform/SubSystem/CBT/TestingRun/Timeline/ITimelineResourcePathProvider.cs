namespace ETestPlatform.SubSystem.CBT.TestingRun.Timeline
{
    /// <summary>
    /// 时间轴资源文件路径的提供者。
    /// </summary>
    public interface ITimelineResourcePathProvider
    {
        /// <summary>
        /// 取得资源对应的文件路径。
        /// </summary>
        /// <param name="timelineResource">时间轴资源。</param>
        /// <returns>文件路径。</returns>
        string GetTimelineResourcePath(ITimelineResource timelineResource);
    }
}

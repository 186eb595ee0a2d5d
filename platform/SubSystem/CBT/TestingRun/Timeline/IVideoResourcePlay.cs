namespace ETestPlatform.SubSystem.CBT.TestingRun.Timeline
{
    /// <summary>
    /// 视频资源播放。
    /// </summary>
    public interface IVideoResourcePlay
    {
        /// <summary>
        /// 播放视频。
        /// </summary>
        void PlayVideo(ITimelineResource timelineResource);

        /// <summary>
        /// 暂停视频。
        /// </summary>
        void PauseVideo(ITimelineResource timelineResource);

        /// <summary>
        /// 暂停所有视频。
        /// </summary>
        void PauseAllVideos();

        /// <summary>
        /// 停止视频。
        /// </summary>
        void StopVideo(ITimelineResource timelineResource);

        /// <summary>
        /// 停止所有视频。
        /// </summary>
        void StopAllVideos();
    }
}

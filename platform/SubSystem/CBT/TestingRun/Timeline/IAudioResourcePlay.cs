namespace ETestPlatform.SubSystem.CBT.TestingRun.Timeline
{
    /// <summary>
    /// 音频资源播放。
    /// </summary>
    public interface IAudioResourcePlay
    {
        /// <summary>
        /// 播放音频。
        /// </summary>
        void PlayAudio(ITimelineResource timelineResource);

        /// <summary>
        /// 暂停音频。
        /// </summary>
        void PauseAudio(ITimelineResource timelineResource);

        /// <summary>
        /// 暂停所有音频。
        /// </summary>
        void PauseAllAudios();

        /// <summary>
        /// 停止音频。
        /// </summary>
        void StopAudio(ITimelineResource timelineResource);

        /// <summary>
        /// 停止所有音频。
        /// </summary>
        void StopAllAudios();
    }
}

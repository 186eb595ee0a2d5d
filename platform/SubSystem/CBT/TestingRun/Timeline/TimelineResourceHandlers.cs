namespace ETestPlatform.SubSystem.CBT.TestingRun.Timeline
{
    /// <summary>
    /// 开始资源处理。
    /// </summary>
    public delegate void StartResourceHandler(ITimelineResource timelineResource);

    /// <summary>
    /// 暂停资源处理。
    /// </summary>
    public delegate void PauseResourceHandler(ITimelineResource timelineResource);

    /// <summary>
    /// 停止资源处理。
    /// </summary>
    public delegate void StopResourceHandler(ITimelineResource timelineResource);

    /// <summary>
    /// 暂停所有资源处理。
    /// </summary>
    public delegate void PauseAllResourcesHandler();

    /// <summary>
    /// 停止所有资源处理。
    /// </summary>
    public delegate void StopAllResourcesHandler();
}

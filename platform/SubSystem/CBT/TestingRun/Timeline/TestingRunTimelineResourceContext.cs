/*
 * Holds the provider that resolves file paths for timeline resources, and shares one instance
 * through the static Current property. Code can then reach the provider without passing the
 * context around.
 */
namespace ETestPlatform.SubSystem.CBT.TestingRun.Timeline
{
    /// <summary>
    /// 测试运行时间轴资源上下文，经静态 Current 全局共享。
    /// </summary>
    public class TestingRunTimelineResourceContext
    {
        #region 构造函数
        /// <summary>
        /// 以资源路径提供者初始化。
        /// </summary>
        /// <param name="timelineResourcePathProvider">时间轴资源路径提供者。</param>
        public TestingRunTimelineResourceContext(ITimelineResourcePathProvider timelineResourcePathProvider)
        {
            this.TimelineResourcePathProvider = timelineResourcePathProvider;
        }
        #endregion

        #region 静态属性
        /// <summary>
        /// 当前的上下文；未设置前为 null。
        /// </summary>
        public static TestingRunTimelineResourceContext Current
        {
            get;
            // The property is null until something assigns it, so readers need it set first or
            // must check for null. The public setter lets any code replace the shared context, and
            // later readers then see the new provider.
            set;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 时间轴资源路径提供者。
        /// </summary>
        public ITimelineResourcePathProvider TimelineResourcePathProvider
        {
            get;
            protected set;
        }
        #endregion
    }
}

namespace ETestPlatform.Infrastructure.DataType
{
    /// <summary>
    /// 时间值单位。
    /// </summary>
    public enum TimeValueUnit
    {
        /// <summary>
        /// 毫秒。
        /// </summary>
        Millisecond,

        /// <summary>
        /// 秒。
        /// </summary>
        Second,

        /// <summary>
        /// 分钟。
        /// </summary>
        Minute
    }
}

/*
 * Wraps a message text so that the engine's message calls can take a typed object instead of a
 * bare string.
 */
namespace ETestPlatform.SubSystem.CBT.TestingRun.InteropMessage
{
    /// <summary>
    /// 测试运行交互消息。
    /// </summary>
    public class TRInteropMessageBase
    {
        #region 字段
        private string content;
        #endregion

        #region 构造函数
        /// <summary>
        /// 以消息内容初始化。
        /// </summary>
        /// <param name="content">消息内容。</param>
        public TRInteropMessageBase(string content)
        {
            // The field is private and has no setter, so the content is fixed for the object's
            // lifetime, and even a subclass cannot change it.
            this.content = content;
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 取得消息内容。
        /// </summary>
        /// <returns>消息内容。</returns>
        public string GetContent()
        {
            return this.content;
        }
        #endregion
    }
}

namespace ETestPlatform.Support.Functions
{
    /// <summary>
    /// 整数计数器，从零开始增减，可复位到零。
    /// </summary>
    public class IntCounter
    {
        #region 字段
        /// <summary>
        /// 复位值。
        /// </summary>
        private const int RESET_VALUE = 0;

        private int value;
        #endregion

        #region 构造函数
        /// <summary>
        /// 以指定的初始值初始化计数器。
        /// </summary>
        /// <param name="value">初始值。</param>
        protected IntCounter(int value)
        {
            this.value = value;
        }

        /// <summary>
        /// 创建一个值为零的计数器。
        /// </summary>
        /// <returns>新的计数器。</returns>
        public static IntCounter Zero()
        {
            return new IntCounter(RESET_VALUE);
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 计数加一。
        /// </summary>
        public void Increase()
        {
            this.value++;
        }

        /// <summary>
        /// 计数减一。
        /// </summary>
        public void Decrease()
        {
            this.value--;
        }

        /// <summary>
        /// 将计数复位到零。
        /// </summary>
        public void Reset()
        {
            this.value = RESET_VALUE;
        }

        /// <summary>
        /// 计数是否回到复位值（零）。
        /// </summary>
        /// <returns>计数为零时返回 true；否则返回 false。</returns>
        public bool IsResetValue()
        {
            return this.value == RESET_VALUE;
        }
        #endregion
    }
}

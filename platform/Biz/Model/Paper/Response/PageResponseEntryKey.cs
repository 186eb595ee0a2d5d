namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 页面作答条目的键：项、子项、交互。
    /// </summary>
    public class PageResponseEntryKey
    {
        #region 构造函数
        /// <summary>
        /// 以项、子项和交互初始化。
        /// </summary>
        /// <param name="item">项。</param>
        /// <param name="subItem">子项。</param>
        /// <param name="interaction">交互。</param>
        public PageResponseEntryKey(string item, string subItem, string interaction)
        {
            this.Item = item;
            this.SubItem = subItem;
            this.Interaction = interaction;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 项。
        /// </summary>
        public string Item
        {
            get;
            protected set;
        }

        /// <summary>
        /// 子项。
        /// </summary>
        public string SubItem
        {
            get;
            protected set;
        }

        /// <summary>
        /// 交互。
        /// </summary>
        public string Interaction
        {
            get;
            protected set;
        }
        #endregion
    }
}

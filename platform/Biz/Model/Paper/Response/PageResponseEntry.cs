namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 页面作答条目：一个作答元素（项、子项、交互）及其答案。
    /// </summary>
    public class PageResponseEntry
    {
        #region 构造函数
        /// <summary>
        /// 以作答元素和答案初始化。
        /// </summary>
        /// <param name="item">项。</param>
        /// <param name="subItem">子项。</param>
        /// <param name="interaction">交互。</param>
        /// <param name="answer">答案。</param>
        public PageResponseEntry(string item, string subItem, string interaction, ResponseAnswerBase answer)
        {
            this.Item = item;
            this.SubItem = subItem;
            this.Interaction = interaction;
            this.Answer = answer;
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

        /// <summary>
        /// 答案。
        /// </summary>
        public ResponseAnswerBase Answer
        {
            get;
            protected set;
        }
        #endregion
    }
}

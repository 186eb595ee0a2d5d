namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 页面作答条目：一个作答元素（项、子项、交互，即条目的键）及其答案。
    /// </summary>
    public class PageResponseEntry : PageResponseEntryKey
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
            : base(item, subItem, interaction)
        {
            this.Answer = answer;
        }
        #endregion

        #region 属性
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

namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 作答答案。
    /// </summary>
    public class ResponseAnswerBase
    {
        #region 构造函数
        /// <summary>
        /// 以答案文本初始化。
        /// </summary>
        /// <param name="text">答案文本。</param>
        public ResponseAnswerBase(string text)
        {
            this.Text = text;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 答案文本。
        /// </summary>
        public string Text
        {
            get;
            protected set;
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 答案是否已作答：答案存在且文本不为空。
        /// </summary>
        /// <param name="answer">答案。</param>
        /// <returns>已作答返回 true；否则返回 false。</returns>
        public static bool IsAnswered(ResponseAnswerBase answer)
        {
            return answer != null && !string.IsNullOrEmpty(answer.Text);
        }
        #endregion
    }
}

/*
 * Records, for one response key, the last answer given, and decides whether that element counts as
 * answered. IsAnswered is true only when the stat exists, its last answer exists and that answer's
 * text is non-empty. For example, a stat whose last answer has text "" counts as unanswered, as
 * does a null stat.
 */
namespace ETestPlatform.Biz.Model.Paper.Response
{
    /// <summary>
    /// 页面作答条目统计：作答元素的键及其最后一次的答案。
    /// </summary>
    public class PageResponseEntryStat
    {
        #region 构造函数
        /// <summary>
        /// 以键和最后一次的答案初始化。
        /// </summary>
        /// <param name="key">作答条目的键。</param>
        /// <param name="lastAnswer">最后一次的答案。</param>
        public PageResponseEntryStat(PageResponseEntryKey key, ResponseAnswerBase lastAnswer)
        {
            this.Key = key;
            this.LastAnswer = lastAnswer;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 作答条目的键。
        /// </summary>
        public PageResponseEntryKey Key
        {
            get;
            protected set;
        }

        /// <summary>
        /// 最后一次的答案。
        /// </summary>
        public ResponseAnswerBase LastAnswer
        {
            get;
            protected set;
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 统计是否表示已作答：统计存在且最后一次的答案已作答。
        /// </summary>
        /// <param name="stat">作答条目统计。</param>
        /// <returns>已作答返回 true；否则返回 false。</returns>
        public static bool IsAnswered(PageResponseEntryStat stat)
        {
            // Checks the stat for null before reading LastAnswer. The null check on the answer and
            // the empty-text check are left to ResponseAnswerBase.IsAnswered.
            return stat != null && ResponseAnswerBase.IsAnswered(stat.LastAnswer);
        }
        #endregion
    }
}

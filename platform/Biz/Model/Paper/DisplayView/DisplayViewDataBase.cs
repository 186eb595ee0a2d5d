/*
 * Stores a display text given at construction and returns it unchanged from GetText. The field is
 * private and set only in the constructor, so GetText always returns the constructor's argument,
 * including null.
 */
namespace ETestPlatform.Biz.Model.Paper.DisplayView
{
    /// <summary>
    /// 显示视图数据：页面显示的文本（HTML）。
    /// </summary>
    public class DisplayViewDataBase
    {
        #region 字段
        private string text;
        #endregion

        #region 构造函数
        /// <summary>
        /// 以显示文本初始化。
        /// </summary>
        /// <param name="text">显示文本。</param>
        public DisplayViewDataBase(string text)
        {
            this.text = text;
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 取得显示文本。
        /// </summary>
        /// <returns>显示文本。</returns>
        public string GetText()
        {
            return this.text;
        }
        #endregion
    }
}

/*
 * Stores a section name given at construction and returns it unchanged from GetName. The field is
 * private and set only in the constructor, so the value returned is always the constructor's
 * argument, null included.
 */
namespace ETestPlatform.Biz.Model.Paper.Struct.Section
{
    /// <summary>
    /// 试卷段结构。
    /// </summary>
    public class SectionStruct
    {
        #region 字段
        private string name;
        #endregion

        #region 构造函数
        /// <summary>
        /// 以段名初始化。
        /// </summary>
        /// <param name="name">段名。</param>
        public SectionStruct(string name)
        {
            this.name = name;
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 取得段名。
        /// </summary>
        /// <returns>段名。</returns>
        public string GetName()
        {
            return this.name;
        }
        #endregion
    }
}

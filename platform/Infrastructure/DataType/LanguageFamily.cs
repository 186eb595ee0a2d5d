namespace ETestPlatform.Infrastructure.DataType
{
    /// <summary>
    /// 语言族。
    /// </summary>
    public class LanguageFamily
    {
        #region 构造函数
        /// <summary>
        /// 以语言族名称初始化。
        /// </summary>
        /// <param name="name">语言族名称。</param>
        public LanguageFamily(string name)
        {
            this.Name = name;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 语言族名称。
        /// </summary>
        public string Name
        {
            get;
            protected set;
        }
        #endregion
    }
}

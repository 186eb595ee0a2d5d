using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Item
{
    /// <summary>
    /// 项（试题）：标识、按名称索引的属性及帮助。
    /// </summary>
    public class Item
    {
        #region 构造函数
        /// <summary>
        /// 以项标识和帮助初始化一个没有属性的项。
        /// </summary>
        /// <param name="sid">项标识。</param>
        /// <param name="help">项的帮助，无帮助时为 null。</param>
        public Item(string sid, ItemAttribute help)
        {
            this.SID = sid;
            this.Help = help;
            this.Attributes = new Dictionary<string, ItemAttribute>();
        }
        #endregion

        #region 属性
        /// <summary>
        /// 项标识。
        /// </summary>
        public string SID
        {
            get;
            protected set;
        }

        /// <summary>
        /// 项的属性，以属性名为键。
        /// </summary>
        public Dictionary<string, ItemAttribute> Attributes
        {
            get;
            protected set;
        }

        /// <summary>
        /// 项的帮助。
        /// </summary>
        public ItemAttribute Help
        {
            get;
            protected set;
        }
        #endregion
    }
}

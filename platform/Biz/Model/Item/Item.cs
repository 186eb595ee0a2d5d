/*
 * Holds one item: a help attribute given at construction, which may be null, and a name-keyed
 * dictionary of attributes that starts empty. The dictionary is created in the constructor, so
 * Attributes is never null afterwards. Because its setter is protected, callers fill it through
 * the dictionary it returns.
 */
using System.Collections.Generic;

namespace ETestPlatform.Biz.Model.Item
{
    /// <summary>
    /// 项（试题）：按名称索引的属性及帮助。
    /// </summary>
    public class Item
    {
        #region 构造函数
        /// <summary>
        /// 以帮助初始化一个没有属性的项。
        /// </summary>
        /// <param name="help">项的帮助，无帮助时为 null。</param>
        public Item(ItemAttribute help)
        {
            this.Help = help;
            this.Attributes = new Dictionary<string, ItemAttribute>();
        }
        #endregion

        #region 属性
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

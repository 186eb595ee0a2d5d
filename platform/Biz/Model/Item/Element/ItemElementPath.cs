/*
 * Identifies one answerable element by three strings (item, sub-item and interaction) and gives it
 * value equality. Two paths built separately from the same three strings compare equal and hash
 * alike. The setters are protected, so only the constructor and subclasses set the parts. Equals
 * and GetHashCode both read all three parts.
 */
namespace ETestPlatform.Biz.Model.Item.Element
{
    /// <summary>
    /// 项元素路径：项、子项、交互三级定位一个作答元素；值相等即路径相等。
    /// </summary>
    public class ItemElementPath
    {
        #region 构造函数
        /// <summary>
        /// 以项、子项和交互初始化路径。
        /// </summary>
        /// <param name="item">项。</param>
        /// <param name="subItem">子项。</param>
        /// <param name="interaction">交互。</param>
        public ItemElementPath(string item, string subItem, string interaction)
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

        #region 相等比较
        /// <summary>
        /// 项、子项、交互都相等时两个路径相等。
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast yields null for null or for a non-path object, and either case returns
            // false. A subclass instance passes, so a PageResponseEntryKey can equal a plain path
            // that has the same parts.
            ItemElementPath other = obj as ItemElementPath;
            if (other == null)
            {
                return false;
            }

            // string.Equals counts two nulls as equal, so parts that are both null match.
            return string.Equals(this.Item, other.Item)
                && string.Equals(this.SubItem, other.SubItem)
                && string.Equals(this.Interaction, other.Interaction);
        }

        public override int GetHashCode()
        {
            // Folds the three parts with a 17/31 multiply-add. A null part adds 0, which agrees
            // with Equals treating null as equal to null. Equal paths therefore always give equal
            // hashes.
            int hash = 17;
            hash = hash * 31 + (this.Item == null ? 0 : this.Item.GetHashCode());
            hash = hash * 31 + (this.SubItem == null ? 0 : this.SubItem.GetHashCode());
            hash = hash * 31 + (this.Interaction == null ? 0 : this.Interaction.GetHashCode());
            return hash;
        }
        #endregion
    }
}

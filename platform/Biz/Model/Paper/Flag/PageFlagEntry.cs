using ETestPlatform.Biz.Model.Item.Element;

namespace ETestPlatform.Biz.Model.Paper.Flag
{
    /// <summary>
    /// 页面标记条目：一个作答元素的路径及其是否被标记。
    /// </summary>
    public class PageFlagEntry
    {
        #region 构造函数
        /// <summary>
        /// 以作答元素路径和标记初始化。
        /// </summary>
        /// <param name="itemElementPath">项元素路径。</param>
        /// <param name="flag">是否标记。</param>
        public PageFlagEntry(ItemElementPath itemElementPath, bool flag)
        {
            this.ItemElementPath = itemElementPath;
            this.Flag = flag;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 项元素路径。
        /// </summary>
        public ItemElementPath ItemElementPath
        {
            get;
            protected set;
        }

        /// <summary>
        /// 是否标记。
        /// </summary>
        public bool Flag
        {
            get;
            protected set;
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 条目是否处于标记状态：条目存在且已标记。
        /// </summary>
        /// <param name="entry">页面标记条目。</param>
        /// <returns>已标记返回 true；否则返回 false。</returns>
        public static bool IsFlagging(PageFlagEntry entry)
        {
            return entry != null && entry.Flag;
        }
        #endregion
    }
}

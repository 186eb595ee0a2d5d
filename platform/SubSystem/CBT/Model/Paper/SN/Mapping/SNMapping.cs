/*
 * Links the question-number text shown in navigation to the item element path it leads to, both
 * fixed at construction. SNMapping does not override Equals, so list lookups such as IndexOf
 * compare mappings by reference. This holds even though the paths inside them compare by value.
 */
using ETestPlatform.Biz.Model.Item.Element;

namespace ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping
{
    /// <summary>
    /// 题号映射：导航上显示的题号文本与它所指向的项元素路径。
    /// </summary>
    public class SNMapping
    {
        #region 构造函数
        /// <summary>
        /// 以题号文本和项元素路径初始化。
        /// </summary>
        /// <param name="snNavText">导航题号文本。</param>
        /// <param name="itemElementPath">项元素路径。</param>
        public SNMapping(string snNavText, ItemElementPath itemElementPath)
        {
            this.SNNavText = snNavText;
            this.ItemElementPath = itemElementPath;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 导航题号文本。
        /// </summary>
        public string SNNavText
        {
            get;
            protected set;
        }

        /// <summary>
        /// 项元素路径。
        /// </summary>
        public ItemElementPath ItemElementPath
        {
            get;
            protected set;
        }
        #endregion
    }
}

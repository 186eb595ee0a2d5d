/*
 * Describes one item attribute the page is viewing; it is filled by property name from the page's
 * JSON.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify.PageItemAttrInvokeNotify
{
    /// <summary>
    /// 页面所查看的项属性：项SID与属性名。
    /// </summary>
    public class PageItemAttrItem
    {
        /// <summary>
        /// 表示项帮助的属性名。
        /// </summary>
        private const string HelpAttrName = "help";

        public string Item
        {
            get;
            set;
        }

        public string Attr
        {
            get;
            set;
        }

        /// <summary>
        /// 所查看的是否为项的帮助。
        /// </summary>
        public bool IsAttrHelp()
        {
            // This is a case-sensitive match, so "Help" or a null Attr returns false.
            return string.Equals(this.Attr, HelpAttrName);
        }
    }
}

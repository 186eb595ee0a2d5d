// Stand-in for the DevExpress navigation bar group: a caption shown as a header Label, whether its
// links are shown (Expanded), and its item links.
namespace DevExpress.XtraNavBar
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;

    /// <summary>
    /// 组内的导航项链接。
    /// </summary>
    public class NavBarItemLinkCollection : OwnedCollection<NavBarItemLink>
    {
        public NavBarItemLinkCollection(Action<NavBarItemLink> added)
            : base(added)
        {
        }

        /// <summary>
        /// 为导航项建立链接并加入组。
        /// </summary>
        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            this.Add(link);
            return link;
        }
    }

    /// <summary>
    /// 导航组。
    /// </summary>
    public class NavBarGroup
    {
        private bool expanded;

        public NavBarGroup()
        {
            this.Header = new Label();
            this.Header.AutoSize = false;
            this.Header.TextAlign = ContentAlignment.MiddleLeft;
            this.Header.BackColor = SystemColors.ControlDark;
            this.ItemLinks = new NavBarItemLinkCollection(this.OnLinkAdded);
        }

        /// <summary>
        /// 获取或设置名称。
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 获取或设置标题。
        /// </summary>
        public string Caption
        {
            get { return this.Header.Text; }
            set { this.Header.Text = value; }
        }

        /// <summary>
        /// 获取或设置是否展开（展开时显示组内链接）。
        /// </summary>
        public bool Expanded
        {
            get { return this.expanded; }
            set
            {
                this.expanded = value;
                this.OnChanged();
            }
        }

        /// <summary>
        /// 获取组内的链接。
        /// </summary>
        public NavBarItemLinkCollection ItemLinks { get; private set; }

        /// <summary>
        /// 获取显示组标题的标签。
        /// </summary>
        internal Label Header { get; private set; }

        /// <summary>
        /// 展开状态或链接改变时发生。
        /// </summary>
        internal event EventHandler Changed;

        private void OnLinkAdded(NavBarItemLink link)
        {
            link.Group = this;
            this.OnChanged();
        }

        private void OnChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }
}

// Stand-in for the DevExpress navigation bar item: caption and state shown by each of its links,
// and the LinkClicked event a link raises when its button is clicked.
namespace DevExpress.XtraNavBar
{
    using System;

    /// <summary>
    /// 处理导航项链接单击事件的方法。
    /// </summary>
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>
    /// 导航项链接事件参数。
    /// </summary>
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            this.Link = link;
        }

        /// <summary>
        /// 获取被单击的链接。
        /// </summary>
        public NavBarItemLink Link { get; private set; }
    }

    /// <summary>
    /// 导航项。
    /// </summary>
    public class NavBarItem
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private bool visible = true;

        /// <summary>
        /// 获取或设置名称。
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 获取或设置标题。
        /// </summary>
        public string Caption
        {
            get { return this.caption; }
            set
            {
                this.caption = value;
                this.OnChanged();
            }
        }

        /// <summary>
        /// 获取或设置是否可用。
        /// </summary>
        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                this.enabled = value;
                this.OnChanged();
            }
        }

        /// <summary>
        /// 获取或设置是否可见。
        /// </summary>
        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                this.OnChanged();
            }
        }

        /// <summary>
        /// 单击导航项的某个链接时发生。
        /// </summary>
        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarLinkEventArgs e)
        {
            if (this.LinkClicked != null)
            {
                this.LinkClicked(this, e);
            }
        }

        /// <summary>
        /// 标题或状态改变时发生。
        /// </summary>
        internal event EventHandler Changed;

        private void OnChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }
}

// Stand-in for the DevExpress navigation bar item link: one appearance of an item in a group, shown
// as a Button that follows the item's caption and state and raises the item's LinkClicked.
namespace DevExpress.XtraNavBar
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 导航项链接。
    /// </summary>
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            this.Item = item;
            this.Button = new Button();
            this.Button.TextAlign = ContentAlignment.MiddleLeft;
            this.Button.Click += new EventHandler(this.OnButtonClick);
            this.Item.Changed += new EventHandler(this.OnItemChanged);
            this.UpdateButton();
        }

        /// <summary>
        /// 获取链接的导航项。
        /// </summary>
        public NavBarItem Item { get; private set; }

        /// <summary>
        /// 获取包含此链接的组。
        /// </summary>
        public NavBarGroup Group { get; internal set; }

        /// <summary>
        /// 获取显示此链接的按钮。
        /// </summary>
        internal Button Button { get; private set; }

        private void OnItemChanged(object sender, EventArgs e)
        {
            this.UpdateButton();
        }

        private void UpdateButton()
        {
            this.Button.Text = this.Item.Caption;
            this.Button.Enabled = this.Item.Enabled;
            this.Button.Visible = this.Item.Visible;
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            this.Item.OnLinkClicked(new NavBarLinkEventArgs(this));
        }
    }
}

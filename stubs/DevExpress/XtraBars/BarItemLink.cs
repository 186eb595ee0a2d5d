// Stand-in for the DevExpress bar item link: one appearance of a bar item on a bar, shown as a
// ToolStripButton (after a separator when it begins a group) that follows the item's caption,
// state, alignment and appearance and raises the item's ItemClick when clicked.
namespace DevExpress.XtraBars
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 栏项链接。
    /// </summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            this.Item = item;
            this.Button = new ToolStripButton();
            this.Button.Click += new EventHandler(this.OnButtonClick);
            if (beginGroup)
            {
                this.Separator = new ToolStripSeparator();
            }

            this.Item.Changed += new EventHandler(this.OnItemChanged);
            this.UpdateButton();
        }

        /// <summary>
        /// 获取链接的栏项。
        /// </summary>
        public BarItem Item { get; private set; }

        /// <summary>
        /// 获取包含此链接的子菜单项；链接都直接放在栏上，故总为 null。
        /// </summary>
        public BarItem OwnerItem { get; private set; }

        /// <summary>
        /// 获取显示此链接的按钮。
        /// </summary>
        internal ToolStripButton Button { get; private set; }

        /// <summary>
        /// 获取此链接开始一组时前置的分隔符，否则为 null。
        /// </summary>
        internal ToolStripSeparator Separator { get; private set; }

        private void OnItemChanged(object sender, EventArgs e)
        {
            this.UpdateButton();
        }

        private void UpdateButton()
        {
            this.Button.Text = this.Item.Caption;
            this.Button.Enabled = this.Item.Enabled;
            this.Button.Visible = this.Item.Visibility != BarItemVisibility.Never;
            this.Button.Alignment = this.Item.Alignment == BarItemLinkAlignment.Right
                ? ToolStripItemAlignment.Right
                : ToolStripItemAlignment.Left;
            this.Button.ForeColor = this.Item.Appearance.ForeColor;
            this.Button.Font = this.Item.Appearance.Font;
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            this.Item.OnItemClick(new ItemClickEventArgs(this));
        }
    }
}

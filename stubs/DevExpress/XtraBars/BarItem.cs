// Stand-in for the DevExpress bar items: what a bar button or sub-menu item shows (caption, state,
// alignment, appearance) and the ItemClick event its links raise. Each change is passed on to the
// item's links, which show it on their bar.
namespace DevExpress.XtraBars
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 栏项的可见性。
    /// </summary>
    public enum BarItemVisibility
    {
        /// <summary> 总是显示。 </summary>
        Always,
        /// <summary> 从不显示。 </summary>
        Never
    }

    /// <summary>
    /// 栏项链接在栏上的对齐方式。
    /// </summary>
    public enum BarItemLinkAlignment
    {
        /// <summary> 靠左（默认）。 </summary>
        Default,
        /// <summary> 靠右。 </summary>
        Right
    }

    /// <summary>
    /// 处理栏项单击事件的方法。
    /// </summary>
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// 栏项单击事件参数。
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItemLink link)
        {
            this.Link = link;
        }

        /// <summary>
        /// 获取被单击的链接。
        /// </summary>
        public BarItemLink Link { get; private set; }
    }

    /// <summary>
    /// 栏项的外观（前景色与字体）。
    /// </summary>
    public class BarItemAppearance
    {
        private Color foreColor = Color.Empty;
        private Font font = Control.DefaultFont;

        internal event EventHandler Changed;

        /// <summary>
        /// 获取或设置前景色；Color.Empty 表示沿用栏的颜色。
        /// </summary>
        public Color ForeColor
        {
            get { return this.foreColor; }
            set
            {
                this.foreColor = value;
                this.OnChanged();
            }
        }

        /// <summary>
        /// 获取或设置字体；设为 null 时恢复默认字体。
        /// </summary>
        public Font Font
        {
            get { return this.font; }
            set
            {
                this.font = value ?? Control.DefaultFont;
                this.OnChanged();
            }
        }

        private void OnChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// 栏项基类。
    /// </summary>
    public abstract class BarItem
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private BarItemLinkAlignment alignment = BarItemLinkAlignment.Default;

        protected BarItem()
        {
            this.Appearance = new BarItemAppearance();
            this.Appearance.Changed += delegate { this.OnChanged(); };
        }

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
        /// 获取或设置编号。
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 获取或设置名称。
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 获取或设置附加数据。
        /// </summary>
        public object Tag { get; set; }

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
        /// 获取或设置可见性。
        /// </summary>
        public BarItemVisibility Visibility
        {
            get { return this.visibility; }
            set
            {
                this.visibility = value;
                this.OnChanged();
            }
        }

        /// <summary>
        /// 获取或设置链接的对齐方式。
        /// </summary>
        public BarItemLinkAlignment Alignment
        {
            get { return this.alignment; }
            set
            {
                this.alignment = value;
                this.OnChanged();
            }
        }

        /// <summary>
        /// 获取外观。
        /// </summary>
        public BarItemAppearance Appearance { get; private set; }

        /// <summary>
        /// 单击栏项的某个链接时发生。
        /// </summary>
        public event ItemClickEventHandler ItemClick;

        internal void OnItemClick(ItemClickEventArgs e)
        {
            if (this.ItemClick != null)
            {
                this.ItemClick(this, e);
            }
        }

        /// <summary>
        /// 显示相关的属性改变时发生。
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

    /// <summary>
    /// 栏按钮项。
    /// </summary>
    public class BarButtonItem : BarItem
    {
    }

    /// <summary>
    /// 栏子菜单项。
    /// </summary>
    public class BarSubItem : BarItem
    {
    }
}

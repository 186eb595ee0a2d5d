// Stand-in for the DevExpress Bar: a toolbar shown as a WinForms ToolStrip, holding one button per
// item link; its bar manager places the ToolStrip in the top dock control.
namespace DevExpress.XtraBars
{
    using System.Windows.Forms;
    using DevExpress.Utils;

    /// <summary>
    /// 栏的停靠位置。
    /// </summary>
    public enum BarDockStyle
    {
        /// <summary> 停靠在顶部。 </summary>
        Top
    }

    /// <summary>
    /// 栏的选项。
    /// </summary>
    public class BarOptions
    {
        /// <summary>
        /// These options are only stored in this stub and nothing reads them, whereas in DevExpress
        /// they govern customization, closing, the drag border and whole-row use.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }

        public bool DisableClose { get; set; }

        public bool DisableCustomization { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// 设计器保存的一个栏项链接：栏项，及它是否开始新的一组。
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            this.Item = item;
            this.BeginGroup = beginGroup;
        }

        internal BarItem Item { get; private set; }

        internal bool BeginGroup { get; private set; }
    }

    /// <summary>
    /// 工具栏。
    /// </summary>
    public class Bar
    {
        public Bar()
        {
            this.ToolStrip = new ToolStrip();
            this.ToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.ItemLinks = new OwnedCollection<BarItemLink>(
                link => this.UpdateToolStrip(), link => this.UpdateToolStrip());
            this.LinksPersistInfo = new OwnedCollection<LinkPersistInfo>(this.OnLinkPersistInfoAdded);
            this.OptionsBar = new BarOptions();
        }

        /// <summary>
        /// 获取或设置栏名。
        /// </summary>
        public string BarName
        {
            get { return this.ToolStrip.Name; }
            set { this.ToolStrip.Name = value; }
        }

        /// <summary>
        /// 获取或设置栏的标题。
        /// </summary>
        public string Text
        {
            get { return this.ToolStrip.Text; }
            set { this.ToolStrip.Text = value; }
        }

        /// <summary>
        /// DockCol, DockRow and DockStyle are only stored here; the ToolStrip always docks at the
        /// top, while DevExpress places the bar by these values.
        /// </summary>
        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public BarOptions OptionsBar { get; private set; }

        /// <summary>
        /// 获取设计器保存的链接；加入一项即在栏上加入它的链接。
        /// </summary>
        public OwnedCollection<LinkPersistInfo> LinksPersistInfo { get; private set; }

        /// <summary>
        /// 获取栏上的链接。
        /// </summary>
        public OwnedCollection<BarItemLink> ItemLinks { get; private set; }

        /// <summary>
        /// 获取其 Bars 包含此栏的栏管理器。
        /// </summary>
        public BarManager Manager { get; internal set; }

        /// <summary>
        /// 获取显示此栏的工具条。
        /// </summary>
        internal ToolStrip ToolStrip { get; private set; }

        /// <summary>
        /// 在栏末尾加入栏项的链接，并把栏项登记到栏管理器。
        /// </summary>
        public BarItemLink AddItem(BarItem item)
        {
            return this.AddLink(item, false);
        }

        /// <summary>
        /// 从栏上移除链接。
        /// </summary>
        public void RemoveLink(BarItemLink link)
        {
            this.ItemLinks.Remove(link);
        }

        private BarItemLink AddLink(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            if (this.Manager != null && !this.Manager.Items.Contains(item))
            {
                this.Manager.Items.Add(item);
            }

            this.ItemLinks.Add(link);
            return link;
        }

        private void OnLinkPersistInfoAdded(LinkPersistInfo info)
        {
            this.AddLink(info.Item, info.BeginGroup);
        }

        private void UpdateToolStrip()
        {
            this.ToolStrip.SuspendLayout();
            this.ToolStrip.Items.Clear();
            foreach (BarItemLink link in this.ItemLinks)
            {
                if (link.Separator != null)
                {
                    this.ToolStrip.Items.Add(link.Separator);
                }

                this.ToolStrip.Items.Add(link.Button);
            }

            this.ToolStrip.ResumeLayout();
        }
    }
}

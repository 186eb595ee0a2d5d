// Stand-in for the DevExpress NavBarControl: a plain Control that stacks, top to bottom, a header
// Label per group and, under each expanded group, a Button per visible item link. Between BeginInit
// and EndInit it waits, so the designer code may set things in any order.
namespace DevExpress.XtraNavBar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraNavBar.ViewInfo;

    /// <summary>
    /// 导航窗格选项。
    /// </summary>
    public class NavPaneOptions
    {
        /// <summary>
        /// 获取或设置展开时的宽度。
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    /// <summary>
    /// 导航栏控件。
    /// </summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit only count nesting here; OptionsNavPane and View are only stored
        /// and nothing in this stub reads them, whereas DevExpress uses the chosen view to decide
        /// how the control is painted.
        /// </summary>
        private int initCount;

        public NavBarControl()
        {
            this.Groups = new OwnedCollection<NavBarGroup>(this.OnGroupAdded, this.OnGroupRemoved);
            this.Items = new OwnedCollection<NavBarItem>();
            this.OptionsNavPane = new NavPaneOptions();
        }

        /// <summary>
        /// 获取组。
        /// </summary>
        public OwnedCollection<NavBarGroup> Groups { get; private set; }

        /// <summary>
        /// 获取导航项。
        /// </summary>
        public OwnedCollection<NavBarItem> Items { get; private set; }

        /// <summary>
        /// 获取或设置活动组。
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }

        /// <summary>
        /// 获取导航窗格选项。
        /// </summary>
        public NavPaneOptions OptionsNavPane { get; private set; }

        /// <summary>
        /// 获取或设置视图。
        /// </summary>
        public SkinExplorerBarViewInfoRegistrator View { get; set; }

        public void BeginInit()
        {
            this.initCount++;
        }

        public void EndInit()
        {
            this.initCount--;
            this.UpdateView();
        }

        private void OnGroupAdded(NavBarGroup group)
        {
            group.Changed += new EventHandler(this.OnGroupChanged);
            this.UpdateView();
        }

        private void OnGroupRemoved(NavBarGroup group)
        {
            group.Changed -= new EventHandler(this.OnGroupChanged);
            this.UpdateView();
        }

        private void OnGroupChanged(object sender, EventArgs e)
        {
            this.UpdateView();
        }

        /// <summary>
        /// 使子控件与组和链接一致：各组标题，展开组之下是其链接的按钮。
        /// </summary>
        private void UpdateView()
        {
            if (this.initCount > 0)
            {
                return;
            }

            List<Control> shown = new List<Control>();
            foreach (NavBarGroup group in this.Groups)
            {
                shown.Add(group.Header);
                if (group.Expanded)
                {
                    foreach (NavBarItemLink link in group.ItemLinks)
                    {
                        shown.Add(link.Button);
                    }
                }
            }

            this.SuspendLayout();
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                if (!shown.Contains(this.Controls[i]))
                {
                    this.Controls.RemoveAt(i);
                }
            }

            for (int i = 0; i < shown.Count; i++)
            {
                if (shown[i].Parent != this)
                {
                    this.Controls.Add(shown[i]);
                }

                this.Controls.SetChildIndex(shown[i], i);
            }

            this.ResumeLayout(true);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            int y = 0;
            int width = this.ClientSize.Width;
            foreach (NavBarGroup group in this.Groups)
            {
                if (group.Header.Parent != this)
                {
                    continue;
                }

                group.Header.SetBounds(0, y, width, group.Header.Height);
                y += group.Header.Height;
                if (!group.Expanded)
                {
                    continue;
                }

                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (link.Button.Parent == this && link.Item.Visible)
                    {
                        link.Button.SetBounds(0, y, width, link.Button.Height);
                        y += link.Button.Height;
                    }
                }
            }
        }
    }
}

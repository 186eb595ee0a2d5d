// Stand-in for the DevExpress BarManager: keeps the bars, dock controls and items of a form and
// shows each bar's ToolStrip in the one of its DockControls that is docked at the top. Between
// BeginInit and EndInit it waits, so the designer code may set things in any order.
namespace DevExpress.XtraBars
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Utils;

    /// <summary>
    /// 栏管理器。
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private int initCount;

        public BarManager()
        {
            this.Bars = new OwnedCollection<Bar>(this.OnBarAdded);
            this.DockControls = new OwnedCollection<BarDockControl>(dockControl => this.UpdateDockControls());
            this.Items = new OwnedCollection<BarItem>();
        }

        /// <summary>
        /// 获取栏。
        /// </summary>
        public OwnedCollection<Bar> Bars { get; private set; }

        /// <summary>
        /// 获取停靠控件。
        /// </summary>
        public OwnedCollection<BarDockControl> DockControls { get; private set; }

        /// <summary>
        /// 获取栏项。
        /// </summary>
        public OwnedCollection<BarItem> Items { get; private set; }

        /// <summary>
        /// 获取或设置承载栏的窗体（或用户控件）。
        /// </summary>
        public Control Form { get; set; }

        /// <summary>
        /// 获取或设置已分配的最大栏项编号。
        /// </summary>
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
            this.initCount++;
        }

        public void EndInit()
        {
            this.initCount--;
            this.UpdateDockControls();
        }

        private void OnBarAdded(Bar bar)
        {
            bar.Manager = this;
            this.UpdateDockControls();
        }

        /// <summary>
        /// 把各栏放进顶部停靠控件。
        /// </summary>
        private void UpdateDockControls()
        {
            if (this.initCount > 0)
            {
                return;
            }

            BarDockControl top = null;
            foreach (BarDockControl dockControl in this.DockControls)
            {
                if (dockControl.Dock == DockStyle.Top)
                {
                    top = dockControl;
                    break;
                }
            }

            if (top == null)
            {
                return;
            }

            foreach (Bar bar in this.Bars)
            {
                if (bar.ToolStrip.Parent != top)
                {
                    top.Controls.Add(bar.ToolStrip);
                }
            }
        }
    }
}

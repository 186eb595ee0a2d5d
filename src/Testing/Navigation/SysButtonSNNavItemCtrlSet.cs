namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using ETestPlatform.Biz.Model.Item.Element;
    using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;

    /// <summary>
    /// 基于 Button 的系统控件集合。
    /// </summary>
    public class SysButtonSNNavItemCtrlSet : ISNNavItemCtrlSet
    {
        /// <summary>
        /// 窗体控件容器。
        /// </summary>
        private Control itemContainer;

        /// <summary>
        /// 构造 <see cref="Testing.Navigation.SysButtonSNNavItemCtrlSet"/> 类型的新实例。
        /// </summary>
        /// <param name="itemContainer"></param>
        public SysButtonSNNavItemCtrlSet(Control itemContainer)
        {
            this.itemContainer = itemContainer;
        }

        #region ISNNavItemCtrlSet 成员

        /// <summary>
        /// 表示要实现导航子项的点击操作。
        /// </summary>
        public event EventHandler<SNNavItemNavigatingEventArgs> SNNavItemNavigating;

        /// <summary>
        /// 实现导航子项的点击操作。
        /// </summary>
        /// <param name="sender"> 指定响应点击操作的对像。 </param>
        /// <param name="e"> 一个 <see cref="SNNavItemNavigatingEventArgs"/> 对象，
        /// 其中包含事件数据。</param>
        protected void OnSNNavItemNavigating(object sender, SNNavItemNavigatingEventArgs e)
        {
            if (this.SNNavItemNavigating != null)
            {
                this.SNNavItemNavigating(sender, e);
            }
        }

        /// <summary>
        /// 表示要实现导航子项的双击重新加载操作。
        /// </summary>
        public event EventHandler<SNNavItemNavigatingEventArgs> SNNavItemReloading;

        /// <summary>
        /// 实现导航子项的双击重新加载操作。
        /// </summary>
        /// <param name="sender"> 指定响应点击操作的对像。 </param>
        /// <param name="e"> 一个 <see cref="SNNavItemNavigatingEventArgs"/> 对象，
        /// 其中包含事件数据。</param>
        protected void OnSNNavItemReloading(object sender, SNNavItemNavigatingEventArgs e)
        {
            if (this.SNNavItemReloading != null)
            {
                this.SNNavItemReloading(sender, e);
            }
        }

        /// <summary>
        /// 获取或设置导航子项控件集合的宽度。
        /// </summary>
        public int SNNavItemCtrlSetWidth
        {
            get
            {
                return this.itemContainer.Width;
            }
            set
            {
                this.itemContainer.Width = value;
            }
        }

        /// <summary>
        /// 获取或设置导航子项控件集合的高度。
        /// </summary>
        public int SNNavItemCtrlSetHeight
        {
            get
            {
                return this.itemContainer.Height;
            }
            set
            {
                this.itemContainer.Height = value;
            }
        }

        /// <summary>
        /// 清空当前集合中的所有 <see cref="ISNNavItemCtrl"/> 导航子项。
        /// </summary>
        public void ClearSNNavItems()
        {
            
            foreach (SysButtonSNNavItemCtrl item in this.itemContainer.Controls.Cast<SysButtonSNNavItemCtrl>().ToArray())
            {
                item.Click -= snNavItem_Click;
                item.DoubleClick -= snNavItem_DoubleClick;
                item.Dispose();
            }

            this.itemContainer.Controls.Clear();
        }

        /// <summary>
        /// 在当前集合中新添加一个
        /// <see cref="ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping.SNMapping"/>
        /// 所表示的 <see cref="ISNNavItemCtrl"/> 接口定义行为的实例对象。
        /// </summary>
        /// <param name="snMapping"></param>
        /// <returns></returns>
        public ISNNavItemCtrl AddSNNavItem(SNMapping snMapping)
        {
            SysButtonSNNavItemCtrl snItemCtrl = new SysButtonSNNavItemCtrl(snMapping);
            snItemCtrl.Click += snNavItem_Click;
            snItemCtrl.DoubleClick += snNavItem_DoubleClick;       

            this.itemContainer.Controls.Add(snItemCtrl);

            return snItemCtrl;
        }

        /// <summary>
        /// 触发导航子项控件的 DoubleClick 事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void snNavItem_DoubleClick(object sender, EventArgs e)
        {
            OnSNNavItemReloading(sender, new SNNavItemNavigatingEventArgs(sender as ISNNavItemCtrl));
        }

        /// <summary>
        /// 触发导航子项控件的 Click 事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void snNavItem_Click(object sender, EventArgs e)
        {
            OnSNNavItemNavigating(sender, new SNNavItemNavigatingEventArgs(sender as ISNNavItemCtrl));
        }

        /// <summary>
        /// 获取当前集合中 <see cref="ISNNavItemCtrl"/> 的项数。
        /// </summary>
        /// <returns>当前集合中 <see cref="ISNNavItemCtrl"/> 的项数。</returns>
        public int GetSNNavItemCount()
        {
            return this.itemContainer.Controls.Count;
        }

        /// <summary>
        /// 从当前集合中找出与指定项元素路径关联的
        /// <see cref="ISNNavItemCtrl"/> 行为接口定义的实例对象。
        /// </summary>
        /// <param name="itemElementPath">考试导航子项所关联的项元素路径。</param>
        /// <returns> 与指定路径关联的 <see cref="ISNNavItemCtrl"/> 行为接口定义的
        /// 实例对象；未找到时返回空引用。</returns>
        public ISNNavItemCtrl GetSNNavItemByPath(ItemElementPath itemElementPath)
        {
            foreach (ISNNavItemCtrl item in this.itemContainer.Controls)
            {
                SNMapping snMapping = item.SNMapping;
                if (snMapping.ItemElementPath.Equals(itemElementPath))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// 从当前集合中枚举出所有
        /// <see cref="ISNNavItemCtrl"/> 行为接口定义的实例对象。
        /// </summary>
        /// <returns> 返回的对象实例包含所有
        /// <see cref="ISNNavItemCtrl"/> 行为接口定义的实例对象。</returns>
        public IEnumerable<ISNNavItemCtrl> EnumSNNavItems()
        {
            return this.itemContainer.Controls.OfType<ISNNavItemCtrl>();
        }

        #endregion
    }
}

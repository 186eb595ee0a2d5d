/*
 * Lays navigation items out left to right in rows that fit the container width set at
 * construction, sized by SNNavigationViewStyle.Current, and reports the height the rows need.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System.Drawing;

    /// <summary>
    /// 多行流式的考试导航子项布局：子项自左向右排列，超出容器宽度时换行。
    /// </summary>
    public class MultiLineFlowSNNavItemCtrlLayout : ISNNavItemCtrlLayout
    {
        /// <summary>
        /// 容器大小。
        /// </summary>
        private Size containerSize;

        /// <summary>
        /// 构造 <see cref="MultiLineFlowSNNavItemCtrlLayout"/> 类型的新实例。
        /// </summary>
        /// <param name="containerSize">容器大小，宽度决定每行可放的子项数。</param>
        public MultiLineFlowSNNavItemCtrlLayout(Size containerSize)
        {
            this.containerSize = containerSize;
        }

        #region ISNNavItemCtrlLayout 成员

        /// <summary>
        /// 按 <see cref="SNNavigationViewStyle.Current"/> 的子项大小与空白布局所有子项。
        /// </summary>
        /// <param name="snNavItems">考试导航子项集合。</param>
        /// <param name="newContainerSize">容纳全部子项所需的大小。</param>
        public void LayoutSNNavItems(ISNNavItemCtrlSet snNavItems, out Size newContainerSize)
        {
            SNNavigationViewStyle style = SNNavigationViewStyle.Current;

            int left = 0;
            int top = 0;
            int rows = 0;
            foreach (ISNNavItemCtrl item in snNavItems.EnumSNNavItems())
            {
                // 每行至少放一个子项。
                if (left > 0 && left + style.SNItemActualWidth > this.containerSize.Width)
                {
                    // A wrap happens only after at least one item sits in the row, so an item
                    // wider than the container still gets a row of its own.
                    left = 0;
                    top += style.SNItemActualHeight;
                }
                // Rows are counted as their first item is placed, so an empty set gives height 0.
                if (left == 0)
                {
                    rows++;
                }

                // SNItemSpace offsets each item inside a cell that is SNItemActualWidth by
                // SNItemActualHeight.
                item.SNNavItemLeft = left + style.SNItemSpace;
                item.SNNavItemTop = top + style.SNItemSpace;
                item.SNNavItemWidth = style.SNItemWidth;
                item.SNNavItemHeight = style.SNItemHeight;

                left += style.SNItemActualWidth;
            }

            // Example: with container width 100 and actual width 30, items go at 0, 30 and 60.
            // Then 90 + 30 > 100 wraps, so seven items need 3 rows and a height of 3 × the actual
            // height.
            newContainerSize = new Size(this.containerSize.Width, rows * style.SNItemActualHeight);
        }

        #endregion
    }
}

/*
 * Positions section navigation items inside a container.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Section
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class SectionNavItemLayout
    {
        #region 构造函数
        public SectionNavItemLayout()
        {
        }
        #endregion

        public static void LayoutHorizontal(Control container, IEnumerable<ISectionNavItem> sectionNavItems)
        { 
        }

        /// <summary>
        /// Stacks items from top to bottom at left 0, each as wide as the container, with a gap of
        /// space pixels before every item, the first included. For example, a space of 5 and
        /// heights of 20 and 30 give tops of 5 and 30.
        /// </summary>
        public static void LayoutVertical(Control container, IEnumerable<ISectionNavItem> sectionNavItems, int space)
        {
            int height = 0;
            foreach (ISectionNavItem sni in sectionNavItems)
            {
                height += space;

                sni.SectionNavItemTop = height;
                sni.SectionNavItemLeft = 0;
                sni.SectionNavItemWidth = container.Width;

                height += sni.SectionNavItemHeight;
            }
        }
    }
}

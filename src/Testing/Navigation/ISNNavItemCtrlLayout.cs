/*
 * Declares a layout step that positions a set of navigation item controls and returns, through an
 * out parameter, the size their container needs.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System.Drawing;

    public interface ISNNavItemCtrlLayout
    {
        void LayoutSNNavItems(ISNNavItemCtrlSet snNavItems, out Size newContainerSize);
    }
}

/*
 * Describes one section navigation item: settable position and size, a select state, the UI
 * section sheet it stands for, and a plain event raised on selecting.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Section
{
    using System;

    using Biz.Model.Paper.SectionSheet.UI;
    
    public interface ISectionNavItem
    {
        event EventHandler SectionNavItemSelecting;
        int SectionNavItemWidth { get; set; }
        int SectionNavItemHeight { get; set; }
        int SectionNavItemTop { get; set; }
        int SectionNavItemLeft { get; set; }
        bool SelectState { get; set; }
        UISectionSheet SectionNavInfo { get; set; }
    }
}

/*
 * Declares the section navigation view: section sheets are cleared, added one at a time and laid
 * out, and the single selection can be set, read back or cleared. It raises events when a section
 * is being selected and when its ZD state changes.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Section
{
    using ETestPlatform.Biz.Model.Paper.SectionSheet.UI;
    using System;

    public interface ITestingSectionNavView
    {
        event EventHandler<SectionNavInfoSelectingEventArgs> SectionNavInfoSelecting;
        event EventHandler<SectionNavZDStateEventArgs> SectionNavInfoZDStateChanged;

        void ClearView();
        void AddSectionNavInfo(UISectionSheet sectionNavInfo);
        void ClearSelectStates();
        void SelectSectionNavInfoWithSingle(UISectionSheet sectionNavInfo);
        UISectionSheet GetFirstSectionNavInfo();
        void LayoutSectionNavInfos();

        UISectionSheet GetSelectSectionNavInfoWithSingle();
    }
}

/*
 * Declares a navigation view over UI section sheets. Sheets are set as a whole collection, or
 * cleared and added one at a time, and the first can be read. Selection is set on a single sheet
 * or cleared, and the view raises a navigating event.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.UISectionSheet
{
    using System;
    using Biz.Model.Paper.SectionSheet.UI;

    public interface ITRUISectionSheetNavView
    {
        event EventHandler<TRUISectionSheetNavigatingEventArgs> UISectionSheetNavigating;
        
        void ClearUISectionSheets();
        void AddUISectionSheet(UISectionSheet uiSectionSheet);
        UISectionSheet GetFirstUISectionSheet();
        void ClearSelectStates();
        void SelectUISectionSheetWithSingle(UISectionSheet uiSectionSheet);
        void SetUISectionSheets(IUISectionSheetCollection uiSectionSheets);
    }
}

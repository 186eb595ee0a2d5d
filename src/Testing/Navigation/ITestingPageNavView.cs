/*
 * Declares the page navigation view for SN items: it is given SN mappings, lays them out as item
 * controls, and carries answer, flag and focus states for them. Answer states arrive either as
 * response entries or as their statistics, singly or as collections, and flag states arrive as
 * flag entries. Each kind of state has its own clear method. The view raises navigating, reloading
 * and items-changed events and keeps a generic tag of any type.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    using ETestPlatform.Biz.Model.Paper.Flag;
    using ETestPlatform.Biz.Model.Paper.Response;
    using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;

    public delegate void SNItemNavigatingEventHandler(object sender, SNItemNavigatingEventArgs e);

    public delegate void SNItemsChangedEventHandler(object sender, SNItemsChangedEventArgs e);

    public interface ITestingPageNavView : ITestingNavView, ITestingComponent
    {
        event SNItemNavigatingEventHandler SNItemNavigating;
        event SNItemNavigatingEventHandler SNItemReloading;
        event SNItemsChangedEventHandler SNItemsChanged;

        void SetSNMappings(ISNMappingCollection snMappings);

        void SetAnswerState(PageResponseEntry pageResponseEntry);

        void SetAnswerStates(IPageResponseEntryCollection pageResponseEntries);

        void SetAnswerState(PageResponseEntryStat pageResponseEntryStat);

        void SetAnswerStates(IPageResponseEntryStatCollection pageResponseEntryStats);

        void ClearAnswerStates();

        void SetFlagState(PageFlagEntry pageFlagEntry);

        void SetFlagStates(IPageFlagEntryCollection pageFlagEntries);

        void ClearFlagStates();

        void SetFocusStates(ISNMappingCollection snMappings);

        void ClearFocusStates();

        /// <summary>
        /// Matches the SNItemNavigatingEventHandler signature, so it can be attached as an event
        /// handler as well as called directly.
        /// </summary>
        void OnSNItemNavigating(object sender, SNItemNavigatingEventArgs e);

        /// <summary>
        /// Has the same handler shape as the method above, here for the reloading path.
        /// </summary>
        void OnSNItemReloading(object sender, SNItemNavigatingEventArgs e);

        void LayoutSNMappings();

        void ClearSNNavItemCtrls();

        /// <summary>
        /// Adds one item control for a mapping with its answer, flag and focus states given at
        /// creation, and returns that control.
        /// </summary>
        ISNNavItemCtrl AddSNNavItemCtrl(SNMapping snMapping, bool answerState, bool flagState, bool focusState);

        T GetTag<T>();

        void SetTag<T>(T obj);
    }
}

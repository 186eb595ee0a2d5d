/*
 * Contract for the view that shows a question page. The host pushes display data, responses, flags
 * and focus into the view, and reads back the page reply and item content. The view reports
 * changes made on the page side through its events, whose argument types carry converted business
 * data.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display
{
    using ETestPlatform.Biz.Model.Item.Element;
    using ETestPlatform.Biz.Model.Paper.DisplayView;
    using ETestPlatform.Biz.Model.Paper.Flag;
    using ETestPlatform.Biz.Model.Paper.Response;
    using ETestPlatform.SubSystem.CBT.Model.DisplayView.Source;

    /// <summary>
    /// 试题页面显示视图。
    /// </summary>
    public interface ITestingDisplayView : ITestingComponent
    {
        event PageDisplayDataLoadedEventHandler PageDisplayDataLoaded;
        event PageResponseChangedEventHandler PageResponseChanged;
        event PageFlagChangedEventHandler PageFlagChanged;
        event PageFocusChangedEventHandler PageFocusChanged;
        event PageItemAttrValLookingEventHandler PageItemAttrValLooking;
        event PageEIAExecutingEventHandler PageEIAExecuting;
        event PageEMAExecutingEventHandler PageEMAExecuting;

        DisplayViewDataSourceBase DisplayViewDataSource { get; set; }

        void BeginTimer();
        void EndTimer();

        void SetDisplayData(DisplayViewDataBase displayData);
        PageDisplayViewReply GetPageReply();

        /// <summary>
        /// These setters take business-model collections. The notify classes convert between those
        /// collections and the JSON item lists the page understands, for example through
        /// MakePageFlagItems and MakePageResponseItems.
        /// </summary>
        void SetPageResponseEntries(IPageResponseEntryCollection pageResponseEntries);
        void SetPageFlagEntries(IPageFlagEntryCollection pageFlagEntries);
        void SetPageFocus(ItemElementPath itemElementPath);
        string GetPageItemContent(string page, string item);

        void FinalizeView();
        void FocusView();
    }
}

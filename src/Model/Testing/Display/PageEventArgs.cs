/*
 * Event data and handlers that the question display page raises towards its host.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display
{
    using System;
    using System.Collections.Generic;

    using ETestPlatform.Biz.Model.Paper.Flag;
    using ETestPlatform.Biz.Model.Paper.Response;
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify;
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify.PageItemAttrInvokeNotify;

    /// <summary>
    /// Each handler takes the sender and a dedicated args type. Where an event carries data, that
    /// data has already been turned from JSON into business collections or item lists.
    /// </summary>
    public delegate void PageDisplayDataLoadedEventHandler(object sender, PageDisplayDataLoadedEventArgs e);
    public delegate void PageResponseChangedEventHandler(object sender, PageResponseChangedEventArgs e);
    public delegate void PageFlagChangedEventHandler(object sender, PageFlagChangedEventArgs e);
    public delegate void PageFocusChangedEventHandler(object sender, PageFocusChangedEventArgs e);
    public delegate void PageItemAttrValLookingEventHandler(object sender, PageItemAttrValLookingEventArgs e);
    public delegate void PageEIAExecutingEventHandler(object sender, PageEIAExecutingEventArgs e);
    /// <summary>
    /// PageDisplayDataLoaded, PageFocusChanged and PageEMAExecuting use args classes that have no
    /// members, so those events only signal that something happened.
    /// </summary>
    public delegate void PageEMAExecutingEventHandler(object sender, PageEMAExecutingEventArgs e);

    /// <summary>
    /// 页面显示数据加载完成
    /// </summary>
    public class PageDisplayDataLoadedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// 页面作答改变
    /// </summary>
    public class PageResponseChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The list is stored by reference, not copied, so every handler sees and can change the
        /// same entries that the raiser built, for example with MakePageResponseEntries.
        /// </summary>
        public PageResponseChangedEventArgs(PageResponseEntryList pageResponseEntries)
        {
            this.PageResponseEntries = pageResponseEntries;
        }

        public PageResponseEntryList PageResponseEntries
        {
            get;
            // With a protected setter, handlers can read or change the list's contents but cannot
            // replace the list itself.
            protected set;
        }
    }

    /// <summary>
    /// 页面标记改变
    /// </summary>
    public class PageFlagChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The list is kept by reference just like the response list, and a subclass is the only
        /// place that can swap it.
        /// </summary>
        public PageFlagChangedEventArgs(PageFlagEntryList pageFlagEntries)
        {
            this.PageFlagEntries = pageFlagEntries;
        }

        public PageFlagEntryList PageFlagEntries
        {
            get;
            protected set;
        }
    }

    /// <summary>
    /// 页面焦点改变
    /// </summary>
    public class PageFocusChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// 查看页面项属性值
    /// </summary>
    public class PageItemAttrValLookingEventArgs : EventArgs
    {
        /// <summary>
        /// The list is stored as given, including null, so a handler that iterates it must be
        /// prepared for null.
        /// </summary>
        public PageItemAttrValLookingEventArgs(List<PageItemAttrItem> pageItemAttrItems)
        {
            // Each item can be tested with IsAttrHelp to tell a help lookup from another
            // attribute.
            this.PageItemAttrItems = pageItemAttrItems;
        }

        public List<PageItemAttrItem> PageItemAttrItems
        {
            get;
            protected set;
        }
    }

    /// <summary>
    /// 页面执行EIA
    /// </summary>
    public class PageEIAExecutingEventArgs : EventArgs
    {
        /// <summary>
        /// The deserialized notify is passed on whole, so handlers read its Family and FunctionName
        /// directly.
        /// </summary>
        public PageEIAExecutingEventArgs(PageEIAInvokeNotify pageEIAInvokeNotify)
        {
            this.PageEIAInvokeNotify = pageEIAInvokeNotify;
        }

        public PageEIAInvokeNotify PageEIAInvokeNotify
        {
            get;
            protected set;
        }
    }

    /// <summary>
    /// 页面执行EMA
    /// </summary>
    public class PageEMAExecutingEventArgs : EventArgs
    {
    }
}

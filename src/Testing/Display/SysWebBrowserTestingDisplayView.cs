/*
 * Hosts an HTML test page in a WinForms WebBrowser and connects it to the testing presentation
 * layer in both directions. Page script calls ScriptNotify with JSON text. That text is parsed
 * into response, flag, item-attribute or EIA notifications and raised as .NET events. In the other
 * direction, the setters serialize entries to JSON and call named page script functions through
 * InvokeFunction. GetPageReply gathers the current responses from script together with the
 * rendered head and body HTML, and it moves to the UI thread when called from another thread. The
 * DOM subclass loads a page by assigning the display data's text to the browser.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display;
using ETestPlatform.Biz.Model.Paper.DisplayView;
using ETestPlatform.Biz.Model.Paper.Response;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Function;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display.Notify;
using ETestPlatform.Biz.Model.Paper.Flag;
using System.Resources;
using ETestPlatform.SubSystem.CBT.DisplayView.Html;
using ETestPlatform.Biz.Model.Item.Element;
using ETestPlatform.SubSystem.CBT.Model.DisplayView.Source;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Display
{
    /// <summary>
    /// ComVisible is required because the instance is assigned to WebBrowser.ObjectForScripting,
    /// which only accepts COM-visible objects.
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class SysWebBrowserTestingDisplayView : UserControl, ITestingDisplayView
    {
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null unless code
        /// elsewhere sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The single browser. Every script call, DOM read and notification sender goes through
        /// this instance.
        /// </summary>
        private WebBrowser wb;

        public SysWebBrowserTestingDisplayView()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because wb is created there and Init
            // dereferences it.
            Init();
        }

        #region Basic

        private void Init()
        {
            // Each completed document load is forwarded as PageDisplayDataLoaded. Subscribers
            // should wait for it before reading the page.
            wb.DocumentCompleted +=
                new WebBrowserDocumentCompletedEventHandler(
                    OnWebBrowserDocumentCompleted);
            // Exposes this control's public members, such as ScriptNotify, to page script as
            // window.external.
            wb.ObjectForScripting = this;
        }

        /// <summary>
        /// Forwards the browser's sender and passes new, empty event args, so nothing from the
        /// browser's event args is passed on.
        /// </summary>
        protected void OnWebBrowserDocumentCompleted(object sender,
                WebBrowserDocumentCompletedEventArgs e)
        {
            OnPageDisplayDataLoaded(sender,
                new PageDisplayDataLoadedEventArgs());
        }

        protected WebBrowser GetWebBrowser()
        {
            return wb;
        }

        /// <summary>
        /// Script entry point. The JSON is parsed once as a generic notify to read Family and
        /// FunctionName, then parsed again as the matching concrete type. Family checks come first:
        /// response, then flag. Function names are checked only when neither family matches, and
        /// those two checks are separate ifs, so one message can raise both events. Text that
        /// matches nothing is ignored.
        /// </summary>
        public void ScriptNotify(string text)
        {
            InvokeNotify notify = InvokeNotify.FromJsonToNotify(text);
            if (PageResponseInvokeNotify.MatchInvokeNotify(notify.Family))
            {
                PageResponseInvokeNotify pageResponseInvokeNotify =
                    InvokeNotify.FromJsonToNotify<PageResponseInvokeNotify>(text);
                PageResponseEntryList pageResponseEntries =
                    PageResponseInvokeNotify.MakePageResponseEntries(
                        pageResponseInvokeNotify.PageResponseItems);
                OnPageResponseChanged(
                    wb, new PageResponseChangedEventArgs(pageResponseEntries));
            }
            else if (PageFlagInvokeNotify.MatchInvokeNotify(notify.Family))
            {
                PageFlagInvokeNotify pageFlagInvokeNotify =
                    InvokeNotify.FromJsonToNotify<PageFlagInvokeNotify>(text);
                PageFlagEntryList pageFlagEntries =
                    PageFlagInvokeNotify.MakePageFlagEntries(
                        pageFlagInvokeNotify.PageFlagItems);
                OnPageFlagChanged(
                    wb, new PageFlagChangedEventArgs(pageFlagEntries));
            }
            else
            {
                if (OnPageItemAttrValLookingInvokeFunction.MatchInvokeFunction(notify.FunctionName))
                {
                    PageItemAttrInvokeNotify pageItemAttrInvokeNotify =
                        InvokeNotify.FromJsonToNotify<PageItemAttrInvokeNotify>(text);
                    OnPageItemAttrValLooking(
                        wb, new PageItemAttrValLookingEventArgs(pageItemAttrInvokeNotify.PageItemAttrItems));
                }

                if (OnPageExecuteEIAInvokeFunction.MatchInvokeFunction(notify.FunctionName))
                {
                    PageEIAInvokeNotify pageEIAInvokeNotify =
                        InvokeNotify.FromJsonToNotify<PageEIAInvokeNotify>(text);
                    OnPageEIAExecuting(
                        wb, new PageEIAExecutingEventArgs(pageEIAInvokeNotify));
                }
            }
        }

        /// <summary>
        /// Returns null when no document is loaded yet. Callers treat null as "nothing from the
        /// page". Otherwise it returns whatever the named script function returns for
        /// func.GetParams().
        /// </summary>
        public object InvokeFunction(InvokeFunction func)
        {
            if (wb.Document == null)
                return null;

            return wb.Document.InvokeScript(func.Name, func.GetParams());
        }

        #endregion

        #region ITestingDisplayView 成员

        public event PageDisplayDataLoadedEventHandler
            PageDisplayDataLoaded;
        /// <summary>
        /// Each On... raiser checks for subscribers first, so raising an event nobody listens to is
        /// a no-op.
        /// </summary>
        protected void OnPageDisplayDataLoaded(object sender, PageDisplayDataLoadedEventArgs e)
        {
            if (PageDisplayDataLoaded != null)
                PageDisplayDataLoaded(sender, e);
        }

        public event PageResponseChangedEventHandler
            PageResponseChanged;
        protected void OnPageResponseChanged(object sender, PageResponseChangedEventArgs e)
        {
            if (PageResponseChanged != null)
                PageResponseChanged(sender, e);
        }

        public event PageFlagChangedEventHandler
            PageFlagChanged;
        protected void OnPageFlagChanged(object sender, PageFlagChangedEventArgs e)
        {
            if (PageFlagChanged != null)
                PageFlagChanged(sender, e);
        }

        public event PageFocusChangedEventHandler
            PageFocusChanged;
        protected void OnPageFocusChanged(object sender, PageFocusChangedEventArgs e)
        {
            if (PageFocusChanged != null)
                PageFocusChanged(sender, e);
        }

        public event PageItemAttrValLookingEventHandler
            PageItemAttrValLooking;
        protected void OnPageItemAttrValLooking(object sender, PageItemAttrValLookingEventArgs e)
        {
            if (PageItemAttrValLooking != null)
                PageItemAttrValLooking(sender, e);
        }

        public event PageEIAExecutingEventHandler
            PageEIAExecuting;
        protected void OnPageEIAExecuting(object sender, PageEIAExecutingEventArgs e)
        {
            if (PageEIAExecuting != null)
                PageEIAExecuting(sender, e);
        }

        public event PageEMAExecutingEventHandler
            PageEMAExecuting;
        protected void OnPageEMAExecuting(object sender, PageEMAExecutingEventArgs e)
        {
            if (PageEMAExecuting != null)
                PageEMAExecuting(sender, e);
        }

        private DisplayViewDataSourceBase
            _displayViewDataSource;
        /// <summary>
        /// Stored only for callers. Nothing in this class reads it.
        /// </summary>
        public DisplayViewDataSourceBase DisplayViewDataSource
        {
            get { return _displayViewDataSource; }
            set { _displayViewDataSource = value; }
        }

        /// <summary>
        /// The timer hooks do nothing in this view.
        /// </summary>
        public void BeginTimer()
        {
        }

        public void EndTimer()
        {
        }

        /// <summary>
        /// Gives Control.Invoke a typed target, so DoGetPageReply can run on the UI thread and its
        /// reply can be returned to the calling thread.
        /// </summary>
        private delegate PageDisplayViewReply 
            GetPageDisplayViewReplyHandler();

        /// <summary>
        /// Throws while the document or body is not ready. Otherwise it takes the outer HTML of the
        /// first head element plus the body's outer HTML and combines them with
        /// HtmlDisplayViewHtmlBuilder.
        /// </summary>
        protected string GetPageDisplayViewText()
        {
            if (wb.Document == null ||
                wb.Document.Body == null ||
                wb.Document.Body.OuterHtml == null)
            {
                throw TestingDisplayViewDataNotLoadCompleteException.Raise();
            }

            string headText =
                wb.Document.GetElementsByTagName(
                    "head")[0].OuterHtml;
            string bodyText = wb.Document.Body.OuterHtml;

            return HtmlDisplayViewHtmlBuilder.BuildHtmlText(headText, bodyText);
        }

        /// <summary>
        /// Responses are fetched before the page text. A null script result, including the
        /// no-document case, becomes an empty entry list. Without a document,
        /// GetPageDisplayViewText then throws, so the caller receives an exception rather than a
        /// partial reply.
        /// </summary>
        protected PageDisplayViewReply DoGetPageReply()
        {
            PageResponseEntryList pageResponseEntries = null;
            object getPageResponseValue =
                InvokeFunction(
                    new GetPageResponseInvokeFunction());
            if (getPageResponseValue == null)
            {
                pageResponseEntries = new PageResponseEntryList();
            }
            else
            {
                PageResponseInvokeNotify pageResponseInvokeNotify =
                    InvokeNotify.FromJsonToNotify<PageResponseInvokeNotify>(getPageResponseValue);

                pageResponseEntries = PageResponseInvokeNotify.
                    MakePageResponseEntries(
                        pageResponseInvokeNotify.PageResponseItems);
            }

            string displayViewText = GetPageDisplayViewText();

            return new PageDisplayViewReply(
                pageResponseEntries, displayViewText);
        }

        /// <summary>
        /// The base view ignores display data. DOMSysWebBrowserTestingDisplayView overrides this to
        /// load the page.
        /// </summary>
        public virtual void SetDisplayData(DisplayViewDataBase displayData)
        {
        }

        /// <summary>
        /// The WebBrowser must be touched on the thread that created it. A worker-thread caller is
        /// marshalled synchronously through Invoke, while a UI-thread caller runs directly.
        /// </summary>
        public PageDisplayViewReply GetPageReply()
        {
            if (this.InvokeRequired)
            {
                return (PageDisplayViewReply)
                    this.Invoke(new GetPageDisplayViewReplyHandler(DoGetPageReply));
            }
            else
            {
                return DoGetPageReply();
            }
        }

        /// <summary>
        /// Converts entries to items, wraps them in a notify and serializes it to JSON, then passes
        /// that single string to the page's set-response script function. If no document is loaded,
        /// InvokeFunction returns null and the call has no effect.
        /// </summary>
        public void SetPageResponseEntries(
            IPageResponseEntryCollection pageResponseEntries)
        {
            List<PageResponseInvokeNotify.PageResponseItem> pageResponseItems =
                PageResponseInvokeNotify.MakePageResponseItems(
                    pageResponseEntries);

            PageResponseInvokeNotify pageResponseInvokeNotify =
                new PageResponseInvokeNotify(pageResponseItems);

            SetPageResponseInvokeFunction pageResponseFunction =
                new SetPageResponseInvokeFunction(
                    InvokeNotify.ToJson(pageResponseInvokeNotify));

            InvokeFunction(pageResponseFunction);
        }

        /// <summary>
        /// Mirrors SetPageResponseEntries for flags: the JSON flag notify goes to the set-flag
        /// script function, and the call is dropped while no document is loaded.
        /// </summary>
        public void SetPageFlagEntries(
            IPageFlagEntryCollection pageFlagEntries)
        {
            List<PageFlagInvokeNotify.PageFlagItem> pageFlagItems =
                PageFlagInvokeNotify.MakePageFlagItems(pageFlagEntries);
            PageFlagInvokeNotify pageFlagInvokeNotify =
                new PageFlagInvokeNotify(pageFlagItems);

            SetPageFlagInvokeFunction pageFlagFunction =
                new SetPageFlagInvokeFunction(
                    InvokeNotify.ToJson(pageFlagInvokeNotify));

            InvokeFunction(pageFlagFunction);
        }

        /// <summary>
        /// The focus target is sent as three separate script arguments taken from the path: item,
        /// sub-item and interaction.
        /// </summary>
        public void SetPageFocus(ItemElementPath itemElementPath)
        {
            SetPageFocusInvokeFunction pageFocusFunction =
                new SetPageFocusInvokeFunction(
                    itemElementPath.Item,
                    itemElementPath.SubItem,
                    itemElementPath.Interaction);

            InvokeFunction(pageFocusFunction);
        }

        /// <summary>
        /// Only item is sent to script. The result is null when no document is loaded or the script
        /// returns null; otherwise it is the ItemContent field of the parsed JSON.
        /// </summary>
        public string GetPageItemContent(string page, string item)
        {
            string itemContent = null;

            object getPageItemContentValue  =
                InvokeFunction(new GetPageItemContentInvokeFunction(item));
            if (getPageItemContentValue != null)
            {

                PageItemContentInvokeNotify pageItemContentInvokeNotify =
                    InvokeNotify.FromJsonToNotify<PageItemContentInvokeNotify>(getPageItemContentValue);
                itemContent = pageItemContentInvokeNotify.ItemContent;
            }

            return itemContent;
        }

        /// <summary>
        /// No cleanup is done here. Browser resources are released through Dispose.
        /// </summary>
        public void FinalizeView()
        {

        }

        public void FocusView()
        {

        }

        /// <summary>
        /// Both setters are virtual so subclasses can change how the view is enabled or shown. The
        /// base versions only set the control's own properties.
        /// </summary>
        public virtual void SetEnabled(bool enabled)
        {
            this.Enabled = enabled;
        }

        public virtual void SetVisible(bool visible)
        {
            this.Visible = visible;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container when present, then lets the base UserControl dispose
        /// child controls such as wb.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the browser fills the control and its built-in context menu is
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.wb = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wb
            // 
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.IsWebBrowserContextMenuEnabled = false;
            this.wb.Location = new System.Drawing.Point(0, 0);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(478, 372);
            this.wb.TabIndex = 0;
            // 
            // SysWebBrowserTestingDisplayView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wb);
            this.Name = "SysWebBrowserTestingDisplayView";
            this.Size = new System.Drawing.Size(478, 372);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Also needs ComVisible, because the derived instance is what script reaches through
    /// ObjectForScripting.
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class DOMSysWebBrowserTestingDisplayView : SysWebBrowserTestingDisplayView
    {
        public DOMSysWebBrowserTestingDisplayView()
            : base()
        {
            
        }

        /// <summary>
        /// Assigning DocumentText starts an asynchronous load. PageDisplayDataLoaded is raised only
        /// after DocumentCompleted fires, and until then GetPageReply can throw because the body is
        /// not ready.
        /// </summary>
        public override void SetDisplayData(DisplayViewDataBase displayData)
        {
            GetWebBrowser().DocumentText = displayData.GetText();
        }
    }
}

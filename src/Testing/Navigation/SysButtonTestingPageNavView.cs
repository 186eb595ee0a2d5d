/*
 * User control that shows SN navigation items and forwards every state change to a
 * TestingPageNavViewController working over a SysButtonSNNavItemCtrlSet. Each public setter checks
 * InvokeRequired and, from a worker thread, marshals the controller call onto the UI thread with a
 * blocking Invoke; otherwise it calls the controller directly. SetSNMappings also raises
 * SNItemsChanged once the controller holds the new mappings. Batch setters loop over their
 * collections through the single-item setters. LayoutSNMappings sizes the item set from the
 * parent's size and needs a parent attached.
 */
using System.Drawing;
using System.Windows.Forms;
using ETestPlatform.Biz.Model.Paper.Response;
using ETestPlatform.Biz.Model.Paper.Flag;
using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    /// <summary>
    /// 系统按钮式测试页面导航视图
    /// </summary>
    public partial class SysButtonTestingPageNavView : UserControl, ITestingPageNavView
    {
        public SysButtonTestingPageNavView()
        {
            InitializeComponent();

            Init();
        }

        /// <summary>
        /// The item set is built first because the controller constructor takes it as an argument.
        /// </summary>
        private void Init()
        {
            // snNavItemCtrlSet, originControl
            this.snNavItemCtrlSet = new SysButtonSNNavItemCtrlSet(this);
            // controller, viewModel
            this.controller = new TestingPageNavViewController(this, snNavItemCtrlSet);
            // Double buffering with all painting done in WM_PAINT reduces flicker when many items
            // repaint; UpdateStyles applies the styles to the existing window.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        #region TestingPageNavViewController
        /// <summary>
        /// The setters and item operations below all end in calls to its methods.
        /// </summary>
        private TestingPageNavViewController controller;
        #endregion TestingPageNavViewController

        #region viewModel of gdi
        /// <summary>
        /// Shared with the controller and the layout; LayoutSNMappings writes the computed width
        /// and height back into it.
        /// </summary>
        private SysButtonSNNavItemCtrlSet snNavItemCtrlSet;
        #endregion viewModel of gdi

        #region ITestingSNNavView
        #region [overrider] IsRequireInvoke()
        /// <summary>
        /// One wrapper over InvokeRequired so every marshalling branch below tests the thread the
        /// same way.
        /// </summary>
        protected bool IsRequireInvoke()
        {
            return InvokeRequired;
        } 
        #endregion [overrider] IsRequireInvoke()
        #region event SNItemNavigating
        public event SNItemNavigatingEventHandler SNItemNavigating;
        /// <summary>
        /// Public raiser, so code outside the view can fire SNItemNavigating; it does nothing when
        /// no handler is attached and passes sender through unchanged instead of replacing it with
        /// the view.
        /// </summary>
        public void OnSNItemNavigating(object sender, SNItemNavigatingEventArgs e)
        {
            if (SNItemNavigating != null)
                SNItemNavigating(sender, e);
        }
        #endregion event SNItemNavigating

        #region event SNItemReloading
        public event SNItemNavigatingEventHandler SNItemReloading;
        /// <summary>
        /// Uses the same handler type and arguments as SNItemNavigating, so subscribers tell the
        /// two apart only by which event they joined.
        /// </summary>
        public void OnSNItemReloading(object sender, SNItemNavigatingEventArgs e)
        {
            if (SNItemReloading != null)
                SNItemReloading(sender, e);
        }
        #endregion event SNItemReloading

        #region event SNItemsChanged
        public event SNItemsChangedEventHandler SNItemsChanged;
        /// <summary>
        /// Used only to marshal OnSNItemsChanged onto the UI thread in SetSNMappings.
        /// </summary>
        private delegate void OnSNItemsChangedHandler(object sender, SNItemsChangedEventArgs e);
        protected void OnSNItemsChanged(object sender, SNItemsChangedEventArgs e)
        {
            if (SNItemsChanged != null)
                SNItemsChanged(sender, e);
        }

        #endregion event SNItemsChanged

        #region void SetSNMappings(ISNMappingCollection snMappings)
        private delegate void SetSNMappingsHandler(ISNMappingCollection snMappings);
        /// <summary>
        /// The controller gets the mappings before SNItemsChanged fires, so subscribers see the new
        /// items; from a worker thread the two steps run as two separate blocking Invoke calls in
        /// the same order.
        /// </summary>
        public void SetSNMappings(ISNMappingCollection snMappings)
        {
            if (IsRequireInvoke())
            {
                SetSNMappingsHandler h = new SetSNMappingsHandler(controller.SetSNMappings);
                Invoke(h, new object[1] { snMappings });

                OnSNItemsChangedHandler handler = new OnSNItemsChangedHandler(OnSNItemsChanged);
                // Raised on the UI thread, so handlers may touch controls directly.
                Invoke(handler, new object[2] { this, SNItemsChangedEventArgs.Empty });
            }
            else
            {
                controller.SetSNMappings(snMappings);
                OnSNItemsChanged(this, SNItemsChangedEventArgs.Empty);
            }
        } 
        #endregion void SetSNMappings(ISNMappingCollection snMappings)

        #region void SetAnswerState(PageResponseEntry pageResponseEntry)
        private delegate void SetAnswerStateHandler(PageResponseEntry pageResponseEntry);
        public void SetAnswerState(PageResponseEntry pageResponseEntry)
        {
            // Invoke blocks the calling thread until the controller has applied the state, so the
            // change is done when this method returns.
            if (IsRequireInvoke())
            {
                SetAnswerStateHandler h = new SetAnswerStateHandler(controller.SetAnswerState);
                Invoke(h, new object[1] { pageResponseEntry });
            }
            else
            {
                controller.SetAnswerState(pageResponseEntry);
            }
        } 
        #endregion void SetAnswerState(PageResponseEntry pageResponseEntry)

        #region void SetAnswerStates(IPageResponseEntryCollection pageResponseEntries)
        /// <summary>
        /// Each entry goes through SetAnswerState, so from a worker thread 50 entries cost 50
        /// separate blocking Invoke round trips; an empty collection changes nothing.
        /// </summary>
        public void SetAnswerStates(IPageResponseEntryCollection pageResponseEntries)
        {
            foreach (PageResponseEntry pageResponseEntry in pageResponseEntries)
            {
                this.SetAnswerState(pageResponseEntry);
            }
        }  
        #endregion void SetAnswerStates(IPageResponseEntryCollection pageResponseEntries)

        #region void SetAnswerState(PageResponseEntryStat pageResponseEntryStat)
        private delegate void SetAnswerStateWithStatHandler(PageResponseEntryStat pageResponseEntryStat);
        /// <summary>
        /// The delegate type matches the controller overload taking PageResponseEntryStat, and
        /// building the delegate from it selects that overload rather than the PageResponseEntry
        /// one.
        /// </summary>
        public void SetAnswerState(PageResponseEntryStat pageResponseEntryStat)
        {
            if (IsRequireInvoke())
            {
                SetAnswerStateWithStatHandler h = new SetAnswerStateWithStatHandler(controller.SetAnswerState);
                Invoke(h, new object[1] { pageResponseEntryStat });
            }
            else
            {
                controller.SetAnswerState(pageResponseEntryStat);
            }
        }  
        #endregion void SetAnswerState(PageResponseEntryStat pageResponseEntryStat)

        #region void SetAnswerStates(IPageResponseEntryStatCollection pageResponseEntryStats)
        /// <summary>
        /// Same per-item loop as the other SetAnswerStates, for statistics entries.
        /// </summary>
        public void SetAnswerStates(IPageResponseEntryStatCollection pageResponseEntryStats)
        {
            foreach (PageResponseEntryStat pageResponseEntryStat in pageResponseEntryStats)
            {
                this.SetAnswerState(pageResponseEntryStat);
            }
        }  
        #endregion void SetAnswerStates(IPageResponseEntryStatCollection pageResponseEntryStats)

        #region void ClearAnswerStates()
        private delegate void ClearAnswerStatesHandler();
        /// <summary>
        /// Parameterless delegate, so Invoke is called without an argument array.
        /// </summary>
        public void ClearAnswerStates()
        {
            if (IsRequireInvoke())
            {
                ClearAnswerStatesHandler h = new ClearAnswerStatesHandler(controller.ClearAnswerState);
                Invoke(h);
            }
            else
            {
                controller.ClearAnswerState();
            }
        }
        #endregion void ClearAnswerStates()

        #region void SetFlagState(PageFlagEntry pageFlagEntry)
        private delegate void SetFlagStateHandler(PageFlagEntry pageFlagEntry);
        public void SetFlagState(PageFlagEntry pageFlagEntry)
        {
            if (IsRequireInvoke())
            {
                SetFlagStateHandler h = new SetFlagStateHandler(controller.SetFlagState);
                Invoke(h, new object[1] { pageFlagEntry });
            }
            else
            {
                controller.SetFlagState(pageFlagEntry);
            }
        } 
        #endregion void SetFlagState(PageFlagEntry pageFlagEntry)

        #region void SetFlagStates(IPageFlagEntryCollection pageFlagEntries)
        /// <summary>
        /// Flag entries go through SetFlagState one at a time, each marshalled separately when off
        /// the UI thread.
        /// </summary>
        public void SetFlagStates(IPageFlagEntryCollection pageFlagEntries)
        {
            foreach (PageFlagEntry pageFlagEntry in pageFlagEntries)
            {
                this.SetFlagState(pageFlagEntry);
            }
        }
        #endregion void SetFlagStates(IPageFlagEntryCollection pageFlagEntries)

        #region void ClearFlagStates()
        private delegate void ClearFlagStatesHandler();
        public void ClearFlagStates()
        {
            if (IsRequireInvoke())
            {
                ClearFlagStatesHandler h = new ClearFlagStatesHandler(controller.ClearFlagState);
                Invoke(h);
            }
            else
            {
                controller.ClearFlagState();
            }
        }
        #endregion void ClearFlagStates()

        #region void SetFocusStates(ISNMappingCollection snMappings)
        private delegate void SetFocusStatesHandler(ISNMappingCollection snMappings);
        /// <summary>
        /// The whole mapping collection reaches the controller in one call, marshalled once, unlike
        /// the per-entry answer and flag loops.
        /// </summary>
        public void SetFocusStates(ISNMappingCollection snMappings)
        {
            if (IsRequireInvoke())
            {
                SetFocusStatesHandler h = new SetFocusStatesHandler(controller.SetFocusStates);
                Invoke(h, new object[1] { snMappings });
            }
            else
            {
                controller.SetFocusStates(snMappings);
            }
        } 
        #endregion void SetFocusStates(ISNMappingCollection snMappings)

        #region void ClearFocusStates()
        private delegate void ClearFocusStatesHandler();
        public void ClearFocusStates()
        {
            if (IsRequireInvoke())
            {
                ClearFocusStatesHandler h = new ClearFocusStatesHandler(controller.ClearFocusStates);
                Invoke(h);
            }
            else
            {
                controller.ClearFocusStates();
            }
        }
        #endregion void ClearFocusStates()
        #endregion ITestingSNNavView

        #region ITestingPageNavView
        /// <summary>
        /// Does not check InvokeRequired, unlike the setters, so it must run on the UI thread;
        /// Parent must be set because it supplies the available size.
        /// </summary>
        public void LayoutSNMappings()
        {
            System.Diagnostics.Debug.Assert(Parent != null);
            // With the parent's layout suspended it reflows once at ResumeLayout rather than after
            // each item moves; finally resumes it even if layout throws.
            Parent.SuspendLayout();
            try
            {
                // The layout uses the parent's size, not this control's, and reports through
                // ctrlSetViewSize the size the arranged items occupy, which is stored on the item
                // set.
                MultiLineFlowSNNavItemCtrlLayout layout = new MultiLineFlowSNNavItemCtrlLayout(Parent.Size);
                Size ctrlSetViewSize;
                layout.LayoutSNNavItems(this.snNavItemCtrlSet, out ctrlSetViewSize);
                this.snNavItemCtrlSet.SNNavItemCtrlSetWidth = ctrlSetViewSize.Width;
                this.snNavItemCtrlSet.SNNavItemCtrlSetHeight = ctrlSetViewSize.Height;
            }
            finally
            {
                Parent.ResumeLayout();
            }
        }  

        #region void ClearSNNavItemCtrls()
        private delegate void ClearSNNavItemCtrlsHandler();
        public void ClearSNNavItemCtrls()
        {
            if (IsRequireInvoke())
            {
                // Marshalled like the setters to the controller's ClearSNNavItemCtrls.
                ClearSNNavItemCtrlsHandler h = new ClearSNNavItemCtrlsHandler(controller.ClearSNNavItemCtrls);
                Invoke(h);
            }
            else
            {
                controller.ClearSNNavItemCtrls();
            }
        }
        #endregion void ClearSNNavItemCtrls()

        #region ISNNavItemCtrl AddSNNavItemCtrl(SNMapping snMapping, bool answerState, bool flagState, bool focusState)
        private delegate ISNNavItemCtrl AddSNNavItemCtrlHandler(SNMapping snMapping, bool answerState, bool flagState, bool focusState);
        public ISNNavItemCtrl AddSNNavItemCtrl(SNMapping snMapping, bool answerState, bool flagState, bool focusState)
        {
            if (IsRequireInvoke())
            {
                AddSNNavItemCtrlHandler h = new AddSNNavItemCtrlHandler(controller.AddSNNavItemCtrl);
                // Invoke returns the delegate's result as object, so it is cast back to
                // ISNNavItemCtrl; both branches return the controller's item control.
                return (ISNNavItemCtrl)Invoke(h, new object[4] { snMapping, answerState, flagState, focusState });
            }
            else
            {
                return controller.AddSNNavItemCtrl(snMapping, answerState, flagState, focusState);
            }
        }
        #endregion ISNNavItemCtrl AddSNNavItemCtrl(SNMapping snMapping, bool answerState, bool flagState, bool focusState)
        #endregion ITestingPageNavView

        #region ITestingComponent
        /// <summary>
        /// Sets the property directly without marshalling, so call it on the UI thread.
        /// </summary>
        public void SetEnabled(bool enabled)
        {
            this.Enabled = enabled;
        }
        public void SetVisible(bool visible)
        {
            this.Visible = visible;
        }
        #endregion ITestingComponent

        #region ITestingComponent_Old
        public T GetTag<T>()
        {
            // Returns default(T) when no tag is set, e.g. 0 for int; a tag of another type makes
            // the cast throw InvalidCastException.
            return Tag == null ? default(T) : (T)Tag;
        }

        /// <summary>
        /// Stores obj as is, boxing value types, which GetTag&lt;T&gt; unboxes with the same T.
        /// </summary>
        public void SetTag<T>(T obj)
        {
            Tag = obj;
        }

        #endregion ITestingComponent_Old
    }
}

/*
 * Wraps a Button that toggles another ITestingTimingView open and closed, and forwards every
 * timing-view call to that inner view. Each public method checks the button's InvokeRequired and,
 * when called from another thread, runs the matching Do* method through the button's Invoke. That
 * way the inner view is reached on the button's UI thread, and methods that return a value pass
 * Invoke's result back. Enabling and visibility apply to the button itself, not to the inner view.
 */
using System;
using System.Windows.Forms;

using ETestPlatform.Infrastructure.DataType;

using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timing
{
    /// <summary>
    /// 基于Button计时视窗
    /// </summary>
    public class SysButtonTestingTimingCtrl : TestingComponentBase,ITestingTimingView
    {
        public SysButtonTestingTimingCtrl(Button bindControl,ITestingTimingView timingView)
        {
            this.bindControl = bindControl;
            this.bindControl.Click += new EventHandler(OnBindControlClick);

            // timingView must be assigned before the SetRemain call below, because DoSetRemain
            // forwards straight to it.
            this.timingView = timingView;
            // Starts the inner view at a remaining time of TimeValue.Zero.
            SetRemain(TimeValue.Zero);
        }
        #region Privates

        private Button bindControl;
        private ITestingTimingView timingView;


        #endregion


        #region Privates methods
        
        private void OnBindControlClick(object sender,EventArgs e)
        {
            // The click toggles the inner view: it closes the view when it is open and opens it
            // when it is closed.
            if (timingView.IsOpenning())
            {
                timingView.Close();
            }
            else
            {
                timingView.Open();
            }
        }
        
        #endregion

        #region ITestingTimingView Members

        public void SetRemain(TimeValue remain)
        {
            if (IsInvokeRequired())
            {
                this.DoInvoke(new TestingTimingViewDef.SetRemainHandler(DoSetRemain), new object[] { remain });
            }
            else
            {
                DoSetRemain(remain);
            }
        }
        protected void DoSetRemain(TimeValue remain)
        {
            timingView.SetRemain(remain);
        }


        public void SetText(string text)
        {

            if (IsInvokeRequired())
            {
                DoInvoke(new TestingTimingViewDef.SetTextHandler(DoSetText), new object[] { text });
            }
            else
            {
                DoSetText(text);
            }
        }
        protected void DoSetText(string text)
        {
            timingView.SetText(text);
        }


        public bool IsOpenning()
        {
            if (IsInvokeRequired())
            {
                // Invoke returns the delegate's result as an object; Convert.ToBoolean turns it
                // back into a bool, and a null result gives false.
                return Convert.ToBoolean(
                    DoInvoke(new TestingTimingViewDef.IsOpenningHandler(DoIsOpenning)));
            }
            else
            {
                return DoIsOpenning();
            }
        }
        protected bool DoIsOpenning()
        {
            return timingView.IsOpenning();
        }

        public void Open()
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new TestingTimingViewDef.OpenHandler(DoOpen));
            }
            else
            {
                DoOpen();
            }
        }
        public void DoOpen()
        {
            timingView.Open();
        }

        public void Close()
        {
            if (IsInvokeRequired())
            {
                DoInvoke(new TestingTimingViewDef.CloseHandler(DoClose));
            }
            else
            {
                DoClose();
            }
        }
        public void DoClose()
        {
            timingView.Close();
        }

        public object GetViewHandle()
        {
            if (IsInvokeRequired())
            {
                // Whatever the inner view returns is passed back unchanged.
                return DoInvoke(new TestingTimingViewDef.GetViewHandleHandler(DoGetViewHandle));
            }
            else
            {
                return DoGetViewHandle();
            }
        }
        public object DoGetViewHandle()
        {
            return timingView.GetViewHandle();
        }
        #endregion


        #region TestingComponentBase Members

        protected override bool IsInvokeRequired()
        {
            // Threading decisions follow the button's own thread, not the inner view's.
            return bindControl.InvokeRequired;
        }

        protected override object DoInvoke(Delegate method, params object[] args)
        {
            // Control.Invoke blocks until the delegate has run on the button's thread and returns
            // its result; an exception thrown there comes back to the caller.
            return bindControl.Invoke(method, args);
        }

        protected override void DoSetEnabled(bool enabled)
        {
            // Only the button is enabled or disabled; the inner timing view is left as it is.
            bindControl.Enabled = enabled;
        }

        protected override void DoSetVisible(bool visible)
        {
            bindControl.Visible = visible;
        }
        #endregion
    }
}

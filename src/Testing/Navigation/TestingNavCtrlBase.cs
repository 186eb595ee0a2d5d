/*
 * Implements the TestingComponentBase hooks for navigation controls by routing each one to the
 * single Control that a derived class returns from GetBindControl. The thread check, the
 * marshalled invoke and the Enabled and Visible changes all act on that control.
 */
using System;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public abstract class TestingNavCtrlBase : TestingComponentBase
    {
        #region 扩展基类的抽象方法

        protected abstract Control GetBindControl();

        #endregion

        #region 构造函数

        public TestingNavCtrlBase()
            : base()
        {
        }

        #endregion

        #region 扩展基类的抽象方法的实现

        protected override bool IsInvokeRequired()
        {
            return this.GetBindControl().InvokeRequired;
        }

        protected override object DoInvoke(Delegate method, params object[] args)
        {
            // Control.Invoke blocks until the delegate has run on the control's UI thread, then
            // returns its result.
            return this.GetBindControl().Invoke(method, args);
        }

        protected override void DoSetEnabled(bool enabled)
        {
            this.GetBindControl().Enabled = enabled;
        }

        protected override void DoSetVisible(bool visible)
        {
            this.GetBindControl().Visible = visible;
        }
        #endregion

    }
}

/*
 * Gives testing components thread-aware SetEnabled and SetVisible. Each asks the derived class
 * whether the call is off the UI thread. If it is, the matching Do method is wrapped in a delegate
 * and passed to DoInvoke; otherwise it is called directly. Derived classes supply only the four
 * hooks.
 */
using System;

using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    public abstract class TestingComponentBase : ITestingComponent
    {
        #region 受保护的抽象方法

        /// <summary>
        /// 判断是否跨线程调用设定控件的启用状态
        /// </summary>
        /// <returns>是否跨线程调用</returns>
        protected abstract bool IsInvokeRequired();

        /// <summary>
        /// 跨线程执行方法
        /// </summary>
        /// <param name="method">要执行的方法</param>
        /// <param name="args">要执行方法需要的参数</param>
        /// <returns>要执行方法的返回值</returns>
        protected abstract object DoInvoke(
                       Delegate method,      
                       params object[] args);

        /// <summary>
        /// 设置控件的启用状态的方法
        /// </summary>
        /// <param name="enabled">设定控件的启用</param>
        protected abstract void DoSetEnabled(bool enabled);

        protected abstract void DoSetVisible(bool visible);
        #endregion

        #region 构造函数

        public TestingComponentBase()
        {
        }

        #endregion

        #region 公开方法

        public void SetEnabled(bool enabled)
        {
            // Calling DoSetEnabled directly from another thread would change a control outside its
            // owning thread, so DoInvoke runs it there instead.
            if (IsInvokeRequired())
            {
                this.DoInvoke(
                         new TestingComponentDef.SetEnabledHandler(this.DoSetEnabled),
                         enabled);
            }
            else
            {
                this.DoSetEnabled(enabled);
            }
        }

        public void SetVisible(bool visible)
        {
            if (IsInvokeRequired())
            {
                // Same pattern as SetEnabled, with visible as the single argument.
                this.DoInvoke(
                         new TestingComponentDef.SetVisibleHandler(this.DoSetVisible),
                         visible);
            }
            else
            {
                this.DoSetVisible(visible);
            }
        }

        #endregion

    }
}

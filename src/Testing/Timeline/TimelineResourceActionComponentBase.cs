/*
 * Implements the base component's threading and state hooks on the control the subclass returns
 * from GetBindControl: invoke checks and marshalling use that control's thread, and enabling and
 * visibility apply to it.
 */
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    /// <summary>
    /// 时间轴资源活动组件基类
    /// </summary>
    public abstract class TimelineResourceActionComponentBase : TestingComponentBase
    {              
        /// <summary>
        /// Must return a non-null control on every call, since all four overrides dereference it
        /// directly.
        /// </summary>
        protected abstract Control GetBindControl();

        public TimelineResourceActionComponentBase()
        {
        }

        protected override bool IsInvokeRequired()
        {
            return GetBindControl().InvokeRequired;
        }
        protected override object DoInvoke(System.Delegate method, params object[] args)
        {
            return GetBindControl().Invoke(method, args);
        }
        protected override void DoSetEnabled(bool enabled)
        {
            GetBindControl().Enabled = enabled;
        }
        protected override void DoSetVisible(bool visible)
        {
            GetBindControl().Visible = visible;
        }
    }
}

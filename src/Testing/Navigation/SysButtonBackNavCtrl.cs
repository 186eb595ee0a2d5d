/*
 * Turns a control's Click into a BackNavigating event, passing the clicked control as sender.
 * Enabling, hiding and cross-thread marshalling come from TestingNavCtrlBase, which reaches the
 * control through GetBindControl.
 */
using System;
using System.Windows.Forms;

using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public class SysButtonBackNavCtrl : TestingNavCtrlBase, ITestingBackNavView
    {
        private Control bindControl = null;
        
        public SysButtonBackNavCtrl(Control bindControl)
        {
            this.bindControl = bindControl;
            // A null control throws here. The handler stays subscribed for the life of the
            // control.
            this.bindControl.Click += new EventHandler(this.OnBackNavigating);
        }

        protected override Control GetBindControl()
        {
            return this.bindControl;
        }

        #region ITestingBackNavView 成员

        /// <summary>
        /// 返回时触发
        /// </summary>
        public event EventHandler BackNavigating;
        protected void OnBackNavigating(object sender, EventArgs e)
        {
            if (BackNavigating != null)
            {
                // Nothing happens when there are no subscribers.
                BackNavigating(sender, e);
            }
        }

        #endregion
    }
}

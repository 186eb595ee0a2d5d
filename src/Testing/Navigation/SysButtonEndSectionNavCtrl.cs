/*
 * Adapts a WinForms Button into an end-of-section navigation view. Each Click on the button is
 * forwarded to the EndSectionNavigating event with the original sender and arguments.
 * GetBindControl hands the same button to the base class.
 */
using System;
using System.Windows.Forms;

using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

using ETestPlatform.Support.Functions;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    /// <summary>
    /// 基于Button试卷结束导航视图
    /// </summary>
    public class SysButtonEndSectionNavCtrl : TestingNavCtrlBase, ITestingEndSectionNavView
    {
        private Button bindControl;

        public SysButtonEndSectionNavCtrl(Button bindControl)
        {
            this.bindControl = bindControl;
            // Subscribing here means the button is wired as soon as the view exists; no separate
            // setup call is needed.
            this.bindControl.Click += new EventHandler(OnEndSectionNavigating);
        }

        #region ITestingEndSectionNavView Members

        public event EventHandler EndSectionNavigating;

        protected void OnEndSectionNavigating(object sender, EventArgs e)
        {
            // With no subscribers attached, a click does nothing.
            if (EndSectionNavigating != null)
            {
                EndSectionNavigating(sender, e);
            }
        }
        #endregion


        #region Overrides
        protected override Control GetBindControl()
        {
            return bindControl;
        }
        #endregion
    }
}

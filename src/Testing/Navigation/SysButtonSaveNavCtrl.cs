/*
 * Turns clicks on a WinForms Button into the SaveNavigating event, and hands the base class that
 * button through GetBindControl.
 */
using System;
using System.Windows.Forms;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public class SysButtonSaveNavCtrl : TestingNavCtrlBase, ITestingSaveNavView, ITestingComponent
    {
        private Button bindControl;

        public SysButtonSaveNavCtrl(Button bindControl)
        {
            this.bindControl = bindControl;
            // Subscribed once per instance. The button is passed on as the event's sender.
            this.bindControl.Click += new EventHandler(OnSaveNavigating);
        }

        protected override Control GetBindControl()
        {
            return bindControl;
        }

        public event EventHandler SaveNavigating;

        protected void OnSaveNavigating(Object sender, EventArgs e)
        {
            // With no subscribers, the click has no effect.
            if (SaveNavigating != null)
            {
                SaveNavigating(sender,e);
            }
        }
    }
}

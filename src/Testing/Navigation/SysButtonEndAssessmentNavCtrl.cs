/*
 * Hooks a button's Click to the base class raiser, so each click raises EndAssessmentNavigating
 * with the button as sender.
 */
using System;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public class SysButtonEndAssessmentNavCtrl : TestingEndAssessmentNavCtrlBase
    {
        public SysButtonEndAssessmentNavCtrl(Button bindControl)
        {
            this.bindControl = bindControl;
            this.bindControl.Click += new EventHandler(OnEndAssessmentNavigating);
        }

        private Button bindControl;
    }
}

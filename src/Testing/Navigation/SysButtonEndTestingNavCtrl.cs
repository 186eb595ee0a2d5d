/*
 * Raises the base class's EndTestingNavigating event each time the given button is clicked, with
 * the button as sender. The subscription is made once, in the constructor.
 */
using System;
using System.Windows.Forms;

using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public class SysButtonEndTestingNavCtrl : TestingEndTestingNavCtrlBase
    {
        private Button bindControl;

        public SysButtonEndTestingNavCtrl(Button bindControl)
        {
            this.bindControl = bindControl;
            this.bindControl.Click += new EventHandler(this.OnEndTestingNavigating);
        }

    }
}

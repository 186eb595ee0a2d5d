/*
 * Binds a WinForms Button so that each click opens a DeviceSettingForm modally and disposes it
 * afterwards; enable and visibility requests go straight to the button.
 */
using ETestPlatform.Support.Device.Presentations.Setting;
using System;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Setting
{
    public class SysButtonTestingSettingCtrl : TestingSettingCtrlBase
    {
        private Button bindControl;

        public SysButtonTestingSettingCtrl(Button bindControl)
        {
            this.bindControl = bindControl;
            this.bindControl.Click += new EventHandler(OnBindControlClick);
        }

        private void OnBindControlClick(object sender, EventArgs e)
        {
            using (DeviceSettingForm form = new DeviceSettingForm())
            {
                // Blocks the click handler until the settings form closes; the form's dialog
                // result is not used.
                form.ShowDialog();
            }
        }

        public override void SetEnabled(bool enabled)
        {
            bindControl.Enabled = enabled;
        }

        public override void SetVisible(bool visible)
        {
            bindControl.Visible = visible;
        }
    }
}

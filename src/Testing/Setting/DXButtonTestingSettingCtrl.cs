/*
 * Binds a DevExpress button as the testing device-setting control. Clicking it opens the
 * device-setting form as a modal dialog, and enabled and visible requests are applied directly to
 * the button.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Setting
{
    using System;
    using ETestPlatform.Support.Device.Presentations.Setting;
    using DevExpress.XtraEditors;

    public class DXButtonTestingSettingCtrl : TestingSettingCtrlBase
    {
        #region 构造函数
        public DXButtonTestingSettingCtrl(SimpleButton bindControl)
        {
            this.bindControl = bindControl;
            this.bindControl.Click += new EventHandler(OnBindControlClick);
        }
        #endregion

        // 绑定控件
        private SimpleButton bindControl;

        private void OnBindControlClick(object sender, EventArgs e)
        {
            // A new form is created on each click, and ShowDialog blocks until the user closes it.
            using (DeviceSettingForm frmDeviceSetting = new DeviceSettingForm())
            {
                frmDeviceSetting.ShowDialog();
            }
        }

        #region ITestingSettingView 成员
        public override void SetEnabled(bool enabled)
        {
            bindControl.Enabled = enabled;
        }
        public override void SetVisible(bool visible)
        {
            bindControl.Visible = visible;
        }
        #endregion
    }
}

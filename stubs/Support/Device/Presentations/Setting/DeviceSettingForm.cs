// Stand-in for the device layer's device settings dialog: a plain form with nothing to set, since
// the stand-in devices have no settings.
namespace ETestPlatform.Support.Device.Presentations.Setting
{
    using System.Windows.Forms;

    /// <summary>
    /// 设备设置窗体。
    /// </summary>
    public class DeviceSettingForm : Form
    {
        public DeviceSettingForm()
        {
            this.Text = "设备设置";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}

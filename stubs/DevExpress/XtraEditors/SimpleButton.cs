// Stand-in for the DevExpress SimpleButton: a plain WinForms Button.
namespace DevExpress.XtraEditors
{
    using System.Windows.Forms;

    /// <summary>
    /// 按钮控件。
    /// </summary>
    public class SimpleButton : Button
    {
    }
}

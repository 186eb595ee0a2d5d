// Stand-in for the DevExpress bar dock control: a plain Control at an edge of the form; the one
// docked at the top holds the bars' ToolStrips.
namespace DevExpress.XtraBars
{
    using System.Windows.Forms;

    /// <summary>
    /// 栏停靠控件。
    /// </summary>
    public class BarDockControl : Control
    {
    }
}

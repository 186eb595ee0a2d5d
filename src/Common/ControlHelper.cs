using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Common
{
    /// <summary>
    /// 控件件助手类。
    /// </summary>
    public class ControlHelper
    {
        /// <summary>
        /// 获取指定控件所在的窗口。
        /// </summary>
        /// <param name="control"> 控件。 </param>
        /// <returns> 窗口。 </returns>
        public static Form GetWindow(Control control)
        {
            Control temp = control;

            while (temp.Parent != null)
            {
                temp = temp.Parent;
            }

            return temp as Form;
        }

        /// <summary>
        /// 获取父窗口。
        /// </summary>
        /// <typeparam name="T"> 窗口类型。 </typeparam>
        /// <param name="control"> 控件。 </param>
        /// <returns> 父窗口。 </returns>
        public static T GetParent<T>(Control control)
            where T : Control
        {
            return control.Parent as T;
        }
    }
}

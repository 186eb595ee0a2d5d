/*
 * Closes the window that hosts a given user control, based on the state of a result object.
 * ControlHelper.GetWindow follows the Parent chain up to the top-most control and returns it as a
 * Form. The switch then sets DialogResult where needed before calling Close.
 */
using System.Windows.Forms;
using System.Diagnostics;
using ETestPlatform.SubSystem.CBT.Presentation.Common;

namespace ETestPlatform.SubSystem.CBT.Presentation
{
    /// <summary>
    /// 用户控件关闭表现层界面代理类。
    /// </summary>
    public class UserControlCloseCBTPresViewProxy
    {
        private UserControl userControl;

        /// <summary>
        /// 构造一个新的用户控件关闭表现层界面代理类。
        /// </summary>
        /// <param name="userControl"> 用户控件。 </param>
        public UserControlCloseCBTPresViewProxy(UserControl userControl)
        {
            // Debug.Assert is checked only in Debug builds. In Release a null is stored here and
            // fails later, in GetWindow.
            Debug.Assert(userControl != null);

            this.userControl = userControl;
        }

        /// <summary>
        /// 使用处理结果关闭表现层界面。
        /// </summary>
        /// <param name="viewResult"> 选项处理结果 </param>
        /// <returns> 无 </returns>
        public void CloseCBTPresView(CBTPresViewResult viewResult)
        {
            Debug.Assert(viewResult != null);

            // If the top-most ancestor is not a Form, for example when the control has no parent,
            // GetWindow returns null and the switch throws NullReferenceException.
            Form form = ControlHelper.GetWindow(userControl);
            Debug.Assert(form != null);

            // None closes the form without setting DialogResult. Yes and No set DialogResult
            // first. Any other state matches no case and leaves the form open.
            switch (viewResult.State)
            {
                case CBTPresViewResult.VRState.None:
                    form.Close();
                    break;
                case CBTPresViewResult.VRState.Yes:
                    form.DialogResult = DialogResult.Yes;
                    form.Close();
                    break;
                case CBTPresViewResult.VRState.No:
                    form.DialogResult = DialogResult.No;
                    form.Close();
                    break;
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Help
{
    /// <summary>
    /// 系统按钮界面帮助绑定类义。
    /// </summary>
    public class CBTTRHelpSysButtonViewBinder : ICBTTRHelpView
    {
        private Button bindControl;

        /// <summary>
        /// 初始化一个新的系统按钮界面帮助绑定类实例。
        /// </summary>
        /// <param name="bindControl"> 系统按钮控件。 </param>
        public CBTTRHelpSysButtonViewBinder(Button bindControl)
        {
            this.bindControl = bindControl;
            this.bindControl.Click += new EventHandler(bindControl_Click);
        }

        private void bindControl_Click(object sender, EventArgs e)
        {
            OnHelpShowing(sender, new CBTTRHelpShowingEventArgs());
        }

        /// <summary>
        /// 帮助界面显示事件。
        /// </summary>
        public event CBTTRHelpShowingEventHandler HelpShowing;

        /// <summary>
        /// 引发帮助界面显示事件。
        /// </summary>
        /// <param name="sender"> 引发事件的对象。 </param>
        /// <param name="e"> 事件相关参数。 </param>
        /// <returns> 无 </returns>
        protected void OnHelpShowing(object sender, CBTTRHelpShowingEventArgs e)
        {
            if (HelpShowing != null)
            {
                HelpShowing(sender, e);
            }
        }
    }
}

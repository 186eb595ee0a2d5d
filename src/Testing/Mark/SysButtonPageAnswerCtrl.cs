/*
 * Adapts a WinForms Button into a page-answer view. The constructor hooks the button's Click, and
 * each click is passed on as the LookingAnswer event with the button as sender. The base-class
 * overrides send thread checks, cross-thread calls, enabling and visibility to that same bound
 * button.
 */
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
using System;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Mark
{
    /// <summary>
    /// 获取表示题目答案按钮的视图组件。
    /// </summary>
    public class SysButtonPageAnswerCtrl : TestingComponentBase, ITestingPageAnswerView, ITestingComponent
    {
        #region 构造函数

        public SysButtonPageAnswerCtrl(Button bindControl)
        {
            this.bindControl = bindControl;
            // Subscribing here throws NullReferenceException if a null button was passed in.
            this.bindControl.Click += this.OnLookingAnswer;
        }

        #endregion

        #region 重载基类方法和属性

        protected override bool IsInvokeRequired()
        {
            return this.bindControl.InvokeRequired;
        }

        protected override object DoInvoke(Delegate method, params object[] args)
        {
            // Invoke blocks until the delegate has run on the thread that owns the button, then
            // returns its result.
            return this.bindControl.Invoke(method, args);
        }

        protected override void DoSetEnabled(bool enabled)
        {
            this.bindControl.Enabled = enabled;
        }

        protected override void DoSetVisible(bool visible)
        {
            this.bindControl.Visible = visible;
        }

        #endregion

        #region ITestingPageAnswerView 成员

        public event EventHandler LookingAnswer;

        #endregion

        #region 私有字段

        private Button bindControl;

        #endregion

        #region 事件处理函数

        protected void OnLookingAnswer(object sender, EventArgs e)
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // after the null check cannot cause a null invocation.
            EventHandler handler = this.LookingAnswer;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        #endregion
    }
}

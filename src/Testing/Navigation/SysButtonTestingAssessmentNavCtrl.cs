using System;
using System.Windows.Forms;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    /// <summary>
    /// 标准按钮考评导航控制类。
    /// </summary>
    public class SysButtonTestingAssessmentNavCtrl : ITestingAssessmentNavView, ITestingComponent
    {
        private Button bindControl;

        #region Constructor
        /// <summary>
        /// 初始化一个新的标准按钮考评导航控制类。
        /// </summary>
        /// <param name="bindControl"> 绑定控件。 </param>
        public SysButtonTestingAssessmentNavCtrl(Button bindControl)
        {
            this.bindControl = bindControl;
            this.bindControl.Click += new EventHandler(OnTestingSNNavigating);
        }
        #endregion

        #region ProxySetCurrentTestingNavInfo Method
        /// <summary>
        /// 获取是否为非界面线程。
        /// </summary>
        /// <returns> 非界面线程返回True；否则，返回False。 </returns>
        protected bool IsInvokeRequired()
        {
            return bindControl.InvokeRequired;
        }

        /// <summary>
        /// 设置当前测试导航信息。
        /// </summary>
        /// <param name="testingNavInfo"> 测试导航信息 </param>
        /// <returns>  无 </returns>
        protected void DoSetCurrentTestingNavInfo(TestingAssessmentNavInfo testingNavInfo)
        {
            bindControl.Text = string.Format("当前部分:{0}", testingNavInfo.IsSectionNameEmpty()
                ? "无" : testingNavInfo.SectionName);
        }

        private delegate void SetCurrentTestingNavInfoHandler(TestingAssessmentNavInfo testingNavInfo);

        /// <summary>
        /// 代理设置当前测试导航信息。
        /// </summary>
        /// <param name="testingNavInfo"> 测试导航信息 </param>
        /// <returns>  无 </returns>
        protected void ProxySetCurrentTestingNavInfo(TestingAssessmentNavInfo testingNavInfo)
        {
            if (IsInvokeRequired())
            {
                bindControl.Invoke(new SetCurrentTestingNavInfoHandler(DoSetCurrentTestingNavInfo), testingNavInfo);
            }
            else
            {
                DoSetCurrentTestingNavInfo(testingNavInfo);
            }
        }
        #endregion

        #region ITestingAssessmentNavigateView Members

        /// <summary>
        /// 考试导航事件。
        /// </summary>
        public event EventHandler TestingSNNavigating;

        /// <summary>
        /// 当引发考试答题导航事件时所调用的方法。
        /// </summary>
        /// <param name="sender"> 消息发送对象。 </param> 
        /// <param name="e"> 事件附加参数。 </param> 
        /// <returns> 无 </returns>
        protected void OnTestingSNNavigating(object sender, EventArgs e)
        {
            if (TestingSNNavigating != null)
            {
                TestingSNNavigating(sender, e);
            }
        }

        /// <summary>
        /// 设置当前测试导航信息。
        /// </summary>
        /// <param name="testingNavInfo"> 测试导航信息 </param>
        /// <returns>  无 </returns>
        public void SetCurrentTestingNavInfo(TestingAssessmentNavInfo testingNavInfo)
        {
            ProxySetCurrentTestingNavInfo(testingNavInfo);
        }

        #endregion

        #region ITestingComponent Members

        /// <summary> 设置控件是否可用 </summary> 
        /// <param name="enabled"> 可用值 </param> 
        public void SetEnabled(bool enabled)
        {
            bindControl.Enabled = enabled;
        }

        /// <summary> 设置控件是否可见 </summary> 
        /// <param name="visible"> 可见值 </param> 
        public void SetVisible(bool visible)
        {
            bindControl.Visible = visible;
        }
        #endregion
    }
}

/*
 * Binds any control to the next-step navigation contract: a click on the control raises
 * NextNavigating, and GetBindControl gives the control to the base class.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System;
    using System.Windows.Forms;

    public class SysButtonNextNavCtrl : TestingNavCtrlBase, ITestingNextNavView
    {
        #region 构造函数

        public SysButtonNextNavCtrl(Control bindControl)
        {
            this.bindControl = bindControl;
            // The click is wired straight to OnNextNavigating, so NextNavigating receives the
            // control as sender along with the click's own event args.
            this.bindControl.Click += new EventHandler(OnNextNavigating);
        }

        #endregion

        private Control bindControl;

        protected override Control GetBindControl()
        {
            return this.bindControl;
        }

        #region ITestingNextNavView 成员

        public event EventHandler NextNavigating;
        protected void OnNextNavigating(object sender, EventArgs e)
        {
            if (this.NextNavigating != null)
            {
                this.NextNavigating(sender, e);
            }
        }

        #endregion
    }
}

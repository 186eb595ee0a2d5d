/*
 * Adapts a standard button to the introduction view contract by raising IntroductionShowing
 * whenever the button is clicked.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Introduction
{
    using System;
    using System.Windows.Forms;

    public class CBTTRIntroductionSysButtonViewBinder : ICBTTRIntroductionView
    {
        private Button bindControl;

        #region 构造函数
        public CBTTRIntroductionSysButtonViewBinder(Button bindControl)
        {
            this.bindControl = bindControl;
            // The handler is attached once, here; each click then raises IntroductionShowing with
            // a new empty args object.
            this.bindControl.Click += new EventHandler(bindControl_Click);
        }
        private void bindControl_Click(object sender, EventArgs e)
        {
            OnIntroductionShowing(sender, new CBTTRIntroductionShowingEventArgs());
        }
        #endregion

        #region ICBTTRIntroductionView 成员
        public event CBTTRIntroductionShowingEventHandler IntroductionShowing;
        protected void OnIntroductionShowing(object sender, CBTTRIntroductionShowingEventArgs e)
        {
            if (IntroductionShowing != null)
            {
                // The sender passed on is the clicked button, not this binder.
                IntroductionShowing(sender, e);
            }
        }
        #endregion
    }
}

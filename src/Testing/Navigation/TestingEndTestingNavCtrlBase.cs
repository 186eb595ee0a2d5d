/*
 * Base for hand-in navigation controls. Derived classes hook a UI trigger to
 * OnEndTestingNavigating, which forwards the given sender to EndTestingNavigating subscribers and
 * does nothing when there are none.
 */
using System;

using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public abstract class TestingEndTestingNavCtrlBase : ITestingEndTestingNavView
    {
        public TestingEndTestingNavCtrlBase()
        {
        }

        /// <summary>
        /// 交卷导航时引发
        /// </summary>
        public event EventHandler EndTestingNavigating;
        protected void OnEndTestingNavigating(object sender, EventArgs e)
        {
            if (EndTestingNavigating != null)
            {
                EndTestingNavigating(sender, e);
            }
        }
    }
}

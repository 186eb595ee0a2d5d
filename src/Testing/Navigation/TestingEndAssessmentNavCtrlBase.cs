/*
 * Abstract base for end-assessment navigation views; subclasses call the protected raiser to
 * forward an end-assessment request to EndAssessmentNavigating subscribers.
 */
using System;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public abstract class TestingEndAssessmentNavCtrlBase : ITestingEndAssessmentNavView
    {
        public TestingEndAssessmentNavCtrlBase()
        {

        }

        public event EventHandler EndAssessmentNavigating;
        protected void OnEndAssessmentNavigating(object sender, EventArgs e)
        {
            // With no subscribers nothing is raised; the caller's sender is forwarded unchanged
            // rather than replaced with this.
            if (EndAssessmentNavigating != null)
                EndAssessmentNavigating(sender, e);
        }
    }
}

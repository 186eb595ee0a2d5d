/*
 * Declares a view that raises a plain event when ending the assessment is requested.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System;

    public interface ITestingEndAssessmentNavView
    {
        event EventHandler EndAssessmentNavigating;
    }
}

/*
 * Declares a testing component that is given the current navigation info and raises a plain event
 * when SN navigation is requested.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System;

    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    public interface ITestingAssessmentNavView : ITestingComponent
    {
        event EventHandler TestingSNNavigating;

        void SetCurrentTestingNavInfo(TestingAssessmentNavInfo testingNavInfo);
    }
}

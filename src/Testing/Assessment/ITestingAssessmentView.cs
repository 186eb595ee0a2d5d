/*
 * Declares a testing component that is handed an assessment to show and raises an event, typed by
 * the delegate declared here, when that assessment's detail is to be shown.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Assessment
{
    using ETestPlatform.Biz.Model.Paper.Response;
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
    using ETestPlatform.SubSystem.CBT.Model.Assessment;

    public delegate void CBTTRAssessmentDetailShowingEventHandler(object sender, CBTTRAssessmentDetailShowingEventArgs e);

    public interface ITestingAssessmentSummaryView : ITestingComponent
    {
        event CBTTRAssessmentDetailShowingEventHandler AssessmentDetailShowing;

        void SetAssessment(CBTAssessmentBase assessment);
    }
}

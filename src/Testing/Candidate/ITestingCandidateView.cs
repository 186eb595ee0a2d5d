/*
 * Declares a testing component that is handed a candidate to show and raises an event, typed by
 * the delegate declared here, when the candidate's detail is to be shown.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Candidate
{
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
    using ETestPlatform.SubSystem.CBT.Model.Candidate;

    public delegate void CBTTRCandidateDetailShowingEventHandler(object sender, CBTTRCandidateDetailShowingEventArgs e);

    public interface ITestingCandidateView : ITestingComponent
    {
        event CBTTRCandidateDetailShowingEventHandler CandidateDetailShowing;

        void SetCandidate(CBTTestCandidateBase candidate);
    }
}

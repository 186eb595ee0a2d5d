/*
 * Declares a candidate record view that raises TestingCandidateSelected when a candidate is
 * picked, and whose listed candidate information can be cleared.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingCandidate
{
    using System;
    using System.Windows.Forms;
    using ETestPlatform.SubSystem.CBT.Model.Candidate;
    using ETestPlatform.SubSystem.CBT.Model.Testing;

    public interface ITestingCandidateRecordView
    {
        event EventHandler<TestingCandidateSelectedEventArgs> TestingCandidateSelected;
        void ClearTestingCandidateInfos();
    }
}

/*
 * Event data carrying the testing candidate chosen in a managing view. The candidate may be null,
 * so handlers should check it with ExistsTestingCandidate before use.
 */
using System;

using ETestPlatform.SubSystem.CBT.Model;
using ETestPlatform.SubSystem.CBT.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingCandidate {
  public class TestingCandidateSelectedEventArgs : EventArgs {
    public TestingCandidateSelectedEventArgs(CBTTestingCandidateBase testingCandidate) {
      this.TestingCandidate = testingCandidate;
    }
    public CBTTestingCandidateBase TestingCandidate {
      get { return this.testingCandidate; }
      protected set { this.testingCandidate = value; }
    }
    /// <summary>
    /// True only when the constructor received a non-null candidate.
    /// </summary>
    public Boolean ExistsTestingCandidate() {
      return this.TestingCandidate != null;
    }
    private CBTTestingCandidateBase testingCandidate;
  }
}

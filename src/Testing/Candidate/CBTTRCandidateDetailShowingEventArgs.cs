/*
 * Event data with no fields; EmptyArgs is a single shared instance that can be passed instead of
 * creating new args.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Candidate {
    using System;

    public class CBTTRCandidateDetailShowingEventArgs : EventArgs {
        public static readonly CBTTRCandidateDetailShowingEventArgs EmptyArgs = new CBTTRCandidateDetailShowingEventArgs();
    }
}

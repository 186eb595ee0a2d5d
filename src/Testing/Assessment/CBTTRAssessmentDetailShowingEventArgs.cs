/*
 * Carries no data; the static EmptyArgs instance can be passed each time this event is raised.
 */
using System;


namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Assessment
{
    public class CBTTRAssessmentDetailShowingEventArgs : System.EventArgs
    {
        public CBTTRAssessmentDetailShowingEventArgs() { }

        public static readonly CBTTRAssessmentDetailShowingEventArgs EmptyArgs = new CBTTRAssessmentDetailShowingEventArgs();
    }
}

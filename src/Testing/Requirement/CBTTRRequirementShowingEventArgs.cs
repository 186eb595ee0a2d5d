/*
 * Event data that carries no values; the shared EmptyArgs instance lets callers raise the event
 * without allocating each time.
 */
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Mark;
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Requirement
{
    public class CBTTRRequirementShowingEventArgs : EventArgs
    {
        public CBTTRRequirementShowingEventArgs() { }

        public static readonly CBTTRRequirementShowingEventArgs EmptyArgs = new CBTTRRequirementShowingEventArgs(); // Singleton

    }
}

/*
 * Event data with no values; EmptyArgs is one shared instance that raisers can reuse.
 */
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Introduction
{
    public class CBTTRIntroductionShowingEventArgs : EventArgs
    {
        public static readonly CBTTRIntroductionShowingEventArgs EmptyArgs = new CBTTRIntroductionShowingEventArgs();
    }
}

/*
 * Declares a view that raises a plain event when ending the paper is requested.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System;

    public interface ITestingEndPaperNavView
    {
        event EventHandler EndPaperNavigating;
    }
}

/*
 * Declares a view that raises a plain event when ending the testing is requested.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System;

    public interface ITestingEndTestingNavView
    {
        event EventHandler EndTestingNavigating;
    }
}

/*
 * Declares a testing navigation view that raises a plain event when saving is requested.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System;

    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    public interface ITestingSaveNavView : ITestingNavView, ITestingComponent
    {
        event EventHandler SaveNavigating;
    }
}

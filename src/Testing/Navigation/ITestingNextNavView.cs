/*
 * Declares a testing navigation view that raises a plain event when next navigation is requested.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using System;

    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    public interface ITestingNextNavView : ITestingNavView, ITestingComponent
    {
        event EventHandler NextNavigating;
    }
}

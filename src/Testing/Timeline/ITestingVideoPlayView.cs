/*
 * Declares a testing component that also plays video resources and sets volume. It reports its
 * visibility and raises a plain notification event.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    using System;

    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    using ETestPlatform.SubSystem.CBT.TestingRun.Timeline;
    using ETestPlatform.Support.Device.Models.Volume;

    public interface ITestingVideoPlayView : ITestingComponent, IVideoResourcePlay, IVolumeSetting
    {
        event EventHandler SetVisibleInvokedNotify;

        bool GetVisible();
    }
}

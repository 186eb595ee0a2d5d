/*
 * Joins ITestingComponent, IAudioResourcePlay and IVolumeSetting into one view contract without
 * adding members.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    using ETestPlatform.SubSystem.CBT.TestingRun.Timeline;
    using ETestPlatform.Support.Device.Models.Volume;

    public interface ITestingAudioPlayView : ITestingComponent, IAudioResourcePlay, IVolumeSetting
    {
    }
}

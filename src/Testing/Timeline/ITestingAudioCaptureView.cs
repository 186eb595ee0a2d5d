/*
 * Declares a testing component that starts, pauses and stops audio capture, each call naming the
 * timeline resource it concerns.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    using ETestPlatform.SubSystem.CBT.TestingRun.Timeline;

    public interface ITestingAudioCaptureView : ITestingComponent
    {
        void StartCaptureAudio(ITimelineResource timelineResource);

        void PauseCaptureAudio(ITimelineResource timelineResource);

        void StopCaptureAudio(ITimelineResource timelineResource);
    }
}

/*
 * Tests the timeline audio and video views, and the controllers that tie them to an
 * AnimationButton. Fake resources supply an SID and a family. The constructor installs a path
 * provider as the current resource context, which turns SID a into /res/a.dat, so each asserted
 * file name can be traced. Views are checked for acting only when a resource matches the loaded
 * file, for the lines written to their log TextBox, and for how volume is scaled. Controllers are
 * checked for swapping the button icon and for running calls on the button's thread. Private state
 * is reached through reflection or a subclass.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ETestPlatform.Biz.Model.Paper.Timeline;
using ETestPlatform.SubSystem.CBT.Presentation.Common;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline;
using ETestPlatform.SubSystem.CBT.TestingRun.Timeline;
using ETestPlatform.Support.Device.Models.Audio.Capture;
using ETestPlatform.Support.Device.Models.Audio.Play;
using ETestPlatform.Support.Device.Models.Device;
using ETestPlatform.Support.Device.Models.Volume;
using ETestPlatform.Support.Device.Presentations.Media;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Timeline
{
    public class TimelineViewTests
    {
        /// <summary>
        /// Log lines join the SID and the family, so a with 音频 gives a音频. Reading the SID records
        /// the calling thread, which is how the cross-thread tests learn where the work ran.
        /// </summary>
        private class Res : ITimelineResource
        {
            public string SID, Family = "音频";
            public int ThreadId;
            /// <summary>
            /// ThreadId is overwritten on each read, so it holds the thread of the last caller.
            /// </summary>
            public string GetTimelineResourceSID() { this.ThreadId = Thread.CurrentThread.ManagedThreadId; return this.SID; }
            public TimelineResourceFamily GetTimelineResourceFamily() { return new TimelineResourceFamily(this.Family); }
        }

        private class Paths : ITimelineResourcePathProvider
        {
            /// <summary>
            /// The path is built from the SID, so a maps to /res/a.dat. Because it reads the SID,
            /// each path lookup also records its thread.
            /// </summary>
            public string GetTimelineResourcePath(ITimelineResource r) { return "/res/" + r.GetTimelineResourceSID() + ".dat"; }
        }

        private class PlayView : CommonTestingAudioPlayView
        {
            /// <summary>
            /// Exposes the view's player so the tests can inspect its state directly.
            /// </summary>
            public AudioPlayer Player { get { return this.GetAudioPlayer(); } }
        }

        /// <summary>
        /// These are instance fields, and xUnit builds a new class instance for each test, so the
        /// video test's change to Family does not reach the other tests.
        /// </summary>
        private readonly Res a = new Res { SID = "a" }, b = new Res { SID = "b" };
        private readonly Image playing = new Bitmap(1, 1), stopping = new Bitmap(1, 1);

        public TimelineViewTests()
        {
            // The static Current is replaced as each test is constructed; every path lookup below
            // goes through it.
            TestingRunTimelineResourceContext.Current = new TestingRunTimelineResourceContext(new Paths());
        }

        private static string[] Log(Control view)
        {
            // Takes the first TextBox found anywhere in the view's control tree. Empty entries are
            // dropped, so a trailing newline adds no line.
            TextBox log = All(view).OfType<TextBox>().First();
            return log.Text.Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
        }

        private static Control[] All(Control c)
        {
            // Depth-first: each control is followed by all of its descendants.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).ToArray();
        }

        [Fact]
        public void AudioPlayView_ActsOnlyOnTheLoadedFile()
        {
            PlayView view = new PlayView();
            AudioPlayer p = view.Player;

            view.PlayAudio(a);
            Assert.True(p.IsPlaying());
            Assert.Equal("/res/a.dat", p.FileName);
            // The pause names b while a is loaded, so the player is left alone, yet the call is
            // still logged.
            view.PauseAudio(b);
            Assert.True(p.IsPlaying());
            view.PauseAudio(a);
            Assert.False(p.IsPlaying());
            view.PlayAudio(b);
            // Playing b replaced a, so this stop for a has no effect.
            view.StopAudio(a);
            Assert.Equal("/res/b.dat", p.FileName);
            view.StopAudio(b);
            Assert.Null(p.FileName);
            view.PlayAudio(a);
            view.PauseAllAudios();
            Assert.False(p.IsPlaying());
            view.StopAllAudios();
            Assert.Null(p.FileName);
            // Every call is logged, including the ones that left the player unchanged.
            Assert.Equal(new[] { "播放音频:a音频", "暂停音频:b音频", "暂停音频:a音频", "播放音频:b音频", "停止音频:a音频",
                "停止音频:b音频", "播放音频:a音频", "暂停所有音频", "停止所有音频" }, Log(view));

            // The view's percent and the player's units differ by a factor of ten: 40 gives 400,
            // and 700 reads back as 70.
            view.SetVolume(new VolumeValue(40));
            Assert.Equal(400, p.Volume);
            p.Volume = 700;
            Assert.Equal(70, view.GetVolume().Percent);
        }

        [Fact]
        public void AudioPlayCtrl_ShowsPlayingUntilTheCountIsBackToZero()
        {
            // The icons are static, so each test sets the ones it checks.
            AnimationButtonTestingAudioPlayCtrl.Icon_Playing = this.playing;
            AnimationButtonTestingAudioPlayCtrl.Icon_Stopping = this.stopping;
            PlayView view = new PlayView();
            AnimationButton button = new AnimationButton();
            AnimationButtonTestingAudioPlayCtrl ctrl = new AnimationButtonTestingAudioPlayCtrl(view, button);
            // A new controller starts on the stopping icon.
            Assert.Same(this.stopping, button.AnimationImage);

            ctrl.PlayAudio(a);
            Assert.Same(this.playing, button.AnimationImage);
            Assert.True(view.Player.IsPlaying());
            // Two plays raise the count to 2 and stop b lowers it to 1. The pause leaves the icon
            // as playing, and stop a brings the count to 0.
            ctrl.PlayAudio(b);
            ctrl.StopAudio(b);
            ctrl.PauseAudio(a);
            Assert.Same(this.playing, button.AnimationImage);
            ctrl.StopAudio(a);
            Assert.Same(this.stopping, button.AnimationImage);

            ctrl.PlayAudio(a);
            ctrl.PlayAudio(b);
            // StopAllAudios resets the count. If it stayed at 2, the play and stop that follow
            // would leave it at 2, and the icon would still be playing.
            ctrl.StopAllAudios();
            Assert.Same(this.stopping, button.AnimationImage);
            Assert.Null(view.Player.FileName);
            ctrl.PlayAudio(a);
            ctrl.StopAudio(a);
            Assert.Same(this.stopping, button.AnimationImage);
        }

        [Fact]
        public void AudioPlayCtrl_CallFromOtherThreadRunsOnTheButtonsThread()
        {
            AnimationButtonTestingAudioPlayCtrl.Icon_Playing = this.playing;
            PlayView view = new PlayView();
            AnimationButton button = new AnimationButton();
            // CreateControl gives the button a handle, and with it a thread that calls from
            // elsewhere can be sent to.
            button.CreateControl();
            AnimationButtonTestingAudioPlayCtrl ctrl = new AnimationButtonTestingAudioPlayCtrl(view, button);

            TestUi.OnOtherThread(() => ctrl.PlayAudio(a));
            // The SID read records its thread, so this shows the lookup ran on the thread that
            // created the button.
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, a.ThreadId);
            Assert.Same(this.playing, button.AnimationImage);
            Assert.True(view.Player.IsPlaying());
        }

        [Fact]
        public void AudioCaptureView_RecordsOnlyWithADevice()
        {
            CommonTestingAudioCaptureView view = new CommonTestingAudioCaptureView();
            // The recorder is a private field, read directly to check its state.
            AudioRecorder r = (AudioRecorder)typeof(CommonTestingAudioCaptureView)
                .GetField("audioRecorder", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            // The device flag is static; the finally restores it even if the start throws, so
            // later code still sees a device.
            CaptureDevice.AudioCaptureDeviceAttached = false;
            try
            {
                view.StartCaptureAudio(a);
            }
            finally
            {
                CaptureDevice.AudioCaptureDeviceAttached = true;
            }
            // Without a device nothing is recorded, and 无音频采集设备 is logged after the start line.
            Assert.False(r.IsRecording());
            Assert.Null(r.FileName);

            view.StartCaptureAudio(a);
            Assert.True(r.IsRecording());
            // Starting b while a is recording moves the recorder to b, so the pause for b and the
            // stop for a that follow leave /res/b.dat loaded.
            view.StartCaptureAudio(b);
            Assert.True(r.IsRecording());
            view.PauseCaptureAudio(b);
            view.StopCaptureAudio(a);
            Assert.Equal("/res/b.dat", r.FileName);
            view.StopCaptureAudio(b);
            Assert.False(r.IsRecording());
            Assert.Null(r.FileName);
            Assert.Equal(new[] { "开始采集音频:a音频", "无音频采集设备", "开始采集音频:a音频", "开始采集音频:b音频",
                "暂停采集音频:b音频", "停止采集音频:a音频", "停止采集音频:b音频" }, Log(view));
        }

        [Fact]
        public void AudioCaptureCtrl_ShowsPlayingWhileCapturing()
        {
            AnimationButtonTestingAudioCaptureCtrl.Icon_Playing = this.playing;
            AnimationButtonTestingAudioCaptureCtrl.Icon_Stopping = this.stopping;
            AnimationButton button = new AnimationButton();
            AnimationButtonTestingAudioCaptureCtrl ctrl = new AnimationButtonTestingAudioCaptureCtrl(new CommonTestingAudioCaptureView(), button);
            Assert.Same(this.stopping, button.AnimationImage);

            ctrl.StartCaptureAudio(a);
            ctrl.StartCaptureAudio(b);
            ctrl.StopCaptureAudio(b);
            // Two starts and one stop leave the count at 1, so the icon stays playing until the
            // second stop.
            Assert.Same(this.playing, button.AnimationImage);
            ctrl.StopCaptureAudio(a);
            Assert.Same(this.stopping, button.AnimationImage);
        }

        [Fact]
        public void VideoPlayView_ActsOnlyOnTheLoadedFileAndNotifiesVisible()
        {
            // Changing the family makes the log lines end in 视频 instead of 音频.
            a.Family = b.Family = "视频";
            CommonTestingVideoPlayView view = new CommonTestingVideoPlayView();
            // The MediaView sits inside the tab page titled 视频播放视图 and is found through All.
            MediaView m = All(view).OfType<TabPage>().Single(t => t.Text == "视频播放视图").Controls.OfType<MediaView>().Single();

            view.PlayVideo(a);
            Assert.True(m.IsPlaying());
            Assert.Equal("/res/a.dat", m.FileName);
            view.PauseVideo(b);
            Assert.True(m.IsPlaying());
            view.PauseVideo(a);
            Assert.False(m.IsPlaying());
            view.PlayVideo(b);
            view.StopVideo(a);
            Assert.Equal("/res/b.dat", m.FileName);
            view.StopVideo(b);
            Assert.Null(m.FileName);
            view.PlayVideo(a);
            view.PauseAllVideos();
            Assert.False(m.IsPlaying());
            view.StopAllVideos();
            Assert.Null(m.FileName);
            Assert.Equal(new[] { "播放视频:a视频", "暂停视频:b视频", "暂停视频:a视频", "播放视频:b视频", "停止视频:a视频",
                "停止视频:b视频", "播放视频:a视频", "暂停所有视频", "停止所有视频" }, Log(view));

            // 从其他线程播放时，媒体控件在视图的线程上换文件。
            System.IntPtr unused = view.Handle;
            TestUi.OnOtherThread(() => view.PlayVideo(b));
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, b.ThreadId);
            Assert.Equal("/res/b.dat", m.FileName);

            int notified = 0;
            // The notification fires once for each SetVisible call.
            view.SetVisibleInvokedNotify += (s, e) => notified++;
            view.SetVisible(false);
            Assert.Equal(1, notified);
            Assert.False(view.GetVisible());

            view.SetVolume(new VolumeValue(40));
            Assert.Equal(40, view.GetVolume().Percent);
            // The view reports 40 percent while the MediaView holds 400, the same factor of ten as
            // the audio player.
            Assert.Equal(400, m.Volume);
        }

        [Fact]
        public void VideoPlayCtrl_IconsAndVisibleOfTheView()
        {
            AnimationButtonTestingVideoPlayCtrl.Icon_Playing = this.playing;
            AnimationButtonTestingVideoPlayCtrl.Icon_Stopping = this.stopping;
            CommonTestingVideoPlayView view = new CommonTestingVideoPlayView();
            AnimationButton button = new AnimationButton();
            AnimationButtonTestingVideoPlayCtrl ctrl = new AnimationButtonTestingVideoPlayCtrl(view, button);

            ctrl.PlayVideo(a);
            Assert.Same(this.playing, button.AnimationImage);
            ctrl.StopVideo(a);
            Assert.Same(this.stopping, button.AnimationImage);

            int notified = 0;
            // The sender must be the controller itself, not the view it wraps.
            ctrl.SetVisibleInvokedNotify += (s, e) => { Assert.Same(ctrl, s); notified++; };
            ctrl.SetVisible(false);
            Assert.Equal(1, notified);
            // Hiding through the controller hides both the button and the view.
            Assert.False(button.Visible);
            Assert.False(view.GetVisible());
            Assert.False(ctrl.GetVisible());
            ctrl.SetVisible(true);
            Assert.Equal(2, notified);
            Assert.True(button.Visible);
            Assert.True(ctrl.GetVisible());
        }
    }
}

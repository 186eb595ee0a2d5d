/*
 * Checks that AnimationButton animates a GIF assigned to AnimationImage and stops once a plain
 * bitmap replaces it. Invalidated events raised off the UI thread are counted as frame repaints,
 * so ordinary repaints are left out of the count. Both frame colours must be seen within a second,
 * and no frame repaint may follow the switch.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ETestPlatform.SubSystem.CBT.Presentation.Common;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Timeline
{
    public class AnimationButtonTests
    {
        // 1×1 looping GIF (NETSCAPE2.0 block), two frames of 100 ms: red, then blue.
        private static readonly byte[] Gif = {
            0x47, 0x49, 0x46, 0x38, 0x39, 0x61, 1, 0, 1, 0, 0x80, 0, 0, 0xFF, 0, 0, 0, 0, 0xFF,
            0x21, 0xFF, 11, 0x4E, 0x45, 0x54, 0x53, 0x43, 0x41, 0x50, 0x45, 0x32, 0x2E, 0x30, 3, 1, 0, 0, 0,
            0x21, 0xF9, 4, 0, 10, 0, 0, 0, 0x2C, 0, 0, 0, 0, 1, 0, 1, 0, 0, 2, 2, 0x44, 1, 0,
            0x21, 0xF9, 4, 0, 10, 0, 0, 0, 0x2C, 0, 0, 0, 0, 1, 0, 1, 0, 0, 2, 2, 0x4C, 1, 0, 0x3B };

        [Fact]
        public void AnimatesAGifOnceAndStopsWhenSwitched()
        {
            // The stream stays open because GDI+ reads from it for as long as the image lives.
            Image gif = Image.FromStream(new MemoryStream(Gif));
            Assert.True(ImageAnimator.CanAnimate(gif));
            Form form = new Form();
            AnimationButton button = new AnimationButton();
            form.Controls.Add(button);
            // Showing the form creates the button's handle; without a handle, invalidation raises
            // no Invalidated event.
            form.Show();
            // Frame changes repaint from the animator's thread; other repaints come from this one.
            int repaints = 0;
            Thread ui = Thread.CurrentThread;
            button.Invalidated += (s, e) => repaints += Thread.CurrentThread == ui ? 0 : 1;
            try
            {
                button.AnimationImage = gif;
                // The same GIF is assigned twice on purpose: registering it twice would give about
                // 20 repaints a second and break the upper bound below.
                button.AnimationImage = gif;
                HashSet<int> colours = new HashSet<int>();
                // Samples the pixel on each pump for a full second; the condition always returns
                // false, so the pump never ends early. Two distinct colours mean both frames were
                // shown.
                TestUi.PumpUntil(() => { colours.Add(((Bitmap)gif).GetPixel(0, 0).ToArgb()); return false; }, 1000);
                Assert.Equal(2, colours.Count);
                Assert.InRange(repaints, 5, 14); // about 10 a second; registered twice, about 20

                button.AnimationImage = new Bitmap(1, 1);
                // This short pump lets a frame change already queued arrive before the count is
                // reset.
                TestUi.PumpUntil(() => false, 150);
                repaints = 0;
                TestUi.PumpUntil(() => false, 400);
                // No frame repaint in 400 ms, about four 100 ms frame periods, shows the GIF is no
                // longer animated.
                Assert.Equal(0, repaints);
            }
            finally
            {
                // Disposing the form also disposes the button, even when an assertion fails.
                form.Dispose();
            }
        }
    }
}

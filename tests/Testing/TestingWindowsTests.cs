/*
 * Scripts modal message boxes by queuing an answer before each blocking Show call, then checks the
 * caption and text each box carried. It also checks that a tip window's label changed from a
 * worker thread is updated on the test's own thread. Finally it reads the window manager's private
 * map by reflection to watch windows enter and leave it, and to see what CloseWindows does to a
 * window still open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ETestPlatform.SubSystem.CBT.Presentation.Testing;
using ETestPlatform.SubSystem.CBT.TestingRun.InteropMessage;
using Xunit;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Testing
{
    public class TestingWindowsTests
    {
        /// <summary>
        /// Answers the next message box with the named button, after noting its caption and text
        /// (the box paints its text, so it is read from the box's own field). Waits on while
        /// another test's window is the one found.
        /// </summary>
        private static void Answer(string button, List<string> seen)
        {
            TestUi.WhenShown<Form>(box =>
            {
                // A form without the private msgbox_text field is not a message box, so nothing is
                // read or clicked for it.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null)
                {
                    // Recursion passes the same button and list to a new registration, so the
                    // answer is kept for a later window.
                    Answer(button, seen);
                    return;
                }
                // Each entry has the form caption|text, for example 提示|交卷吗？, which is the shape
                // the final assertion compares.
                seen.Add(box.Text + "|" + text.GetValue(box));
                // Single throws unless exactly one button has this text, so a wrong button name
                // fails the test instead of clicking nothing.
                box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            });
        }

        [Fact]
        public void MessageBoxAnswersQuestionAndRetryAndShowsMessagesUnderTheDefaultCaption()
        {
            TestingMessageBox box = TestingMessageBox.GetInstance();
            List<string> seen = new List<string>();

            // The answer is queued first because the Show call only returns once a button has
            // closed the box.
            Answer("Yes", seen);
            Assert.True(box.ShowQuestion("交卷吗？"));
            Answer("No", seen);
            Assert.False(box.ShowQuestion(new TRInteropMessageBase("继续吗？")));
            Answer("Retry", seen);
            // Retry maps to true, as Yes does.
            Assert.True(box.ShowRetry("连接失败"));
            Answer("OK", seen);
            box.ShowWarning(new TRInteropMessageBase("录音设备未连接"));

            // Every box carries the same caption even though no call passes one.
            Assert.Equal(new[] { "提示|交卷吗？", "提示|继续吗？", "提示|连接失败", "提示|录音设备未连接" }, seen);
        }

        [Fact]
        public void TipWindowShowsItsMessageAlsoWhenSetFromAnotherThread()
        {
            using (TestingTipWindow window = new TestingTipWindow("请稍候"))
            {
                Label message = window.Controls.OfType<Label>().Single();
                Assert.Equal("请稍候", message.Text);
                // Reading Handle creates the window handle on this thread, which the thread check
                // below depends on.
                IntPtr handle = window.Handle;
                int thread = 0;
                // Records which thread raised TextChanged; it stays 0 if the text never changes.
                message.TextChanged += (s, e) => thread = Thread.CurrentThread.ManagedThreadId;

                TestUi.OnOtherThread(() => window.SetMessageInfo("正在交卷"));

                Assert.Equal("正在交卷", message.Text);
                // The change must run on the test's thread, the one that created the handle.
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread);
            }
        }

        [Fact]
        public void WindowManagerKeepsOpenWindowsAndClosesThoseStillOpen()
        {
            TestingWindowManager manager = TestingWindowManager.GetInstance();
            // Only the map's values are compared; its int keys are never checked.
            Dictionary<int, Form> windows = (Dictionary<int, Form>)typeof(TestingWindowManager)
                .GetField("_hash_window_map", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
            Form first = new Form(), second = new Form(), dialog = new Form();

            manager.Show(first);
            manager.Show(second);
            Assert.Contains(first, windows.Values);
            Assert.Contains(second, windows.Values);
            // Closing a window directly, not through the manager, must still remove it from the
            // map.
            first.Close();
            Assert.DoesNotContain(first, windows.Values);

            bool dialogKept = false;
            // Runs while the modal dialog is up: it records whether the dialog was also added to
            // the map, then closes every managed window, which lets ShowDialog return.
            TestUi.WhenShown<Form>(f => { dialogKept = windows.ContainsValue(dialog); manager.CloseWindows(); });
            manager.ShowDialog(dialog);

            Assert.True(dialogKept);
            // second was never closed directly, so its disposal comes from CloseWindows.
            Assert.True(second.IsDisposed);
            Assert.DoesNotContain(second, windows.Values);
            Assert.DoesNotContain(dialog, windows.Values);
            dialog.Dispose();
        }
    }
}

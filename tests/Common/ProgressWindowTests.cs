/*
 * Tests the progress window, which runs a task's StartProgressTask on a thread other than the UI
 * thread. The task reports a range, a position and a status through the window, and the window
 * shows these along with its title. When the task throws, one message-detail event carries the
 * message and stack trace, and the dialog ends with Cancel. When the cancel button is clicked,
 * CancelProgressTask is called once, the worker thread is aborted, and no detail event is raised.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using ETestPlatform.SubSystem.CBT.Presentation.Common;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Common
{
    public class ProgressWindowTests
    {
        /// <summary>
        /// A fake task: each test supplies the body through Start, and Cancelled counts the cancel
        /// calls.
        /// </summary>
        private class Task : ProgressWindow.IProgressTask
        {
            public Action<ProgressWindow> Start;
            public int Cancelled;

            public void StartProgressTask(ProgressWindow progressView) { this.Start(progressView); }

            public void CancelProgressTask(ProgressWindow progressView) { this.Cancelled++; }
        }

        /// <summary>
        /// Looks only at the form's direct children and returns the first control of type T, or
        /// null if there is none.
        /// </summary>
        private static T Find<T>(Form form) where T : Control
        {
            foreach (Control c in form.Controls) { if (c is T) return (T)c; }
            return null;
        }

        [Fact]
        public void ShowWindow_RunsTaskOnItsThread_ShowsProgress_EndsOK()
        {
            // taskThread starts equal to the UI thread id, so the NotEqual assertion also fails if
            // Start never ran.
            int uiThread = Thread.CurrentThread.ManagedThreadId, taskThread = uiThread;
            string seen = null;
            Task task = new Task();
            task.Start = view =>
            {
                taskThread = Thread.CurrentThread.ManagedThreadId;
                view.SetProgressPositionBegin(10);
                view.SetProgressPositionEnd(20);
                view.SetProgressPositionCurrent(15);
                view.SetStatusText("step 1");
                // The setters above are called from the worker thread, so the control values are
                // read back on the UI thread through Invoke.
                view.Invoke(new Action(() =>
                {
                    ProgressBarControl bar = Find<ProgressBarControl>(view);
                    seen = bar.Minimum + "," + bar.Maximum + "," + bar.Value + "," + Find<LabelControl>(view).Text + "," + view.Text;
                }));
            };

            // A task that returns normally ends the window with OK.
            Assert.Equal(DialogResult.OK, ProgressWindow.ShowWindow(task, "title"));
            Assert.NotEqual(uiThread, taskThread);
            Assert.Equal("10,20,15,step 1,title", seen);
        }

        [Fact]
        public void TaskThrows_ShowsMessageAndStack_EndsCancel()
        {
            string message = null;
            int shown = 0;
            Task task = new Task();
            task.Start = view => { throw new InvalidOperationException("disk gone"); };
            ProgressWindow window = new ProgressWindow(task);
            window.EventMessageDetailShowing += (s, e) => { message = e.Message; shown++; };

            Assert.Equal(DialogResult.Cancel, window.ShowDialog());
            Assert.Equal(1, shown);
            Assert.StartsWith("disk gone", message);
            // The message carries the stack trace after the text, and a frame there names this
            // test method.
            Assert.Contains("TaskThrows_ShowsMessageAndStack_EndsCancel", message);
        }

        [Fact]
        public void CancelButton_CancelsTask_StopsItsThread_EndsCancel()
        {
            ManualResetEvent started = new ManualResetEvent(false);
            bool aborted = false;
            Thread worker = null;
            Task task = new Task();
            task.Start = view =>
            {
                worker = Thread.CurrentThread;
                // The sleep never ends on its own, so the thread can only stop through
                // Thread.Abort, which raises the ThreadAbortException recorded here.
                try { started.Set(); Thread.Sleep(Timeout.Infinite); }
                catch (ThreadAbortException) { aborted = true; }
            };
            ProgressWindow window = new ProgressWindow(task);
            int shown = 0;
            window.EventMessageDetailShowing += (s, e) => shown++;
            TestUi.WhenShown<ProgressWindow>(w =>
            {
                // Clicking only after the task has started makes sure the cancel hits a running
                // thread.
                TestUi.PumpUntil(() => started.WaitOne(0));
                // The first SimpleButton among the window's direct children is taken as the cancel
                // button.
                Find<SimpleButton>(w).PerformClick();
                // Waiting for the worker to end means the assertions below see it already stopped.
                TestUi.PumpUntil(() => !worker.IsAlive);
            });

            Assert.Equal(DialogResult.Cancel, window.ShowDialog());
            Assert.Equal(1, task.Cancelled);
            Assert.True(aborted && !worker.IsAlive);
            // A cancel must not be reported as an error.
            Assert.Equal(0, shown);
        }
    }
}

using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

// Mono's Windows Forms can hang when two test classes show modal windows at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests
{
    /// <summary>
    /// Drives Windows Forms from a test: acts on modal windows once they show and pumps messages
    /// while another thread calls into the controls.
    /// </summary>
    internal static class TestUi
    {
        /// <summary>
        /// Runs the action, on this thread, on the first visible open form of type T, as soon as
        /// one appears while this thread pumps messages (for example inside ShowDialog).
        /// </summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 20;
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    action(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs the action on a new thread and pumps this thread's messages until it ends.
        /// </summary>
        public static void OnOtherThread(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            });
            thread.Start();
            while (!thread.Join(10))
            {
                Application.DoEvents();
            }
            if (error != null)
            {
                throw new Exception("Failed on the other thread", error);
            }
        }

        /// <summary>
        /// Pumps messages until the condition holds or the time is up.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return condition();
        }
    }
}

/*
 * Runs a caller-supplied IProgressTask on a background thread while showing a modal dialog with a
 * status label, a progress bar and a Cancel button. ShowWindow builds the window, applies caption,
 * top-most flag and start position, and blocks in ShowDialog. When the form is first shown, a
 * worker thread calls StartProgressTask(this). The task reports back through the public setters,
 * each of which marshals to the UI thread via Invoke and a matching private delegate before a
 * Proxy* method touches the control. The dialog result is OK when the task returns normally. It is
 * Cancel when the task throws (after the error text is raised as EventMessageDetailShowing) or
 * when the user presses Cancel.
 */
using System;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using System.Diagnostics;

namespace ETestPlatform.SubSystem.CBT.Presentation.Common
{
    public partial class ProgressWindow : Form
    {
        /// <summary>
        /// The task receives this window, so it can call the setters and CloseView from its own
        /// thread.
        /// </summary>
        private IProgressTask progressTask;

        /// <summary>
        /// Non-null only from the Shown handler until ProxyThreadStart finishes, which clears it in
        /// its finally block.
        /// </summary>
        private Thread thread = null;

        /// <summary>
        /// Private, so every window has a task; both initializers run before the public constructor
        /// applies the cancel flag.
        /// </summary>
        private ProgressWindow()
        {
            InitializeComponent();
            InitializeComponentEx();
        }

        public ProgressWindow(IProgressTask progressTask, bool cancelEnabled = true)
            : this()
        {
            this.progressTask = progressTask;
            // Safe to call directly here because InitializeComponent has already created btnCancel
            // on the constructing thread.
            ProxySetCancelEnabled(cancelEnabled);
        }

        /// <summary>
        /// The default CenterScreen overrides the designer's CenterParent. The using block disposes
        /// the form once ShowDialog returns its result.
        /// </summary>
        public static DialogResult ShowWindow(IProgressTask progressTask, String text = "进度",
            bool cancelEnabled = true, bool topMost = true, FormStartPosition startPosition = FormStartPosition.CenterScreen)
        {
            using (ProgressWindow dlg = new ProgressWindow(progressTask, cancelEnabled))
            {
                dlg.Text = text;
                dlg.TopMost = topMost;
                dlg.StartPosition = startPosition;
                return dlg.ShowDialog();
            }
        }

        protected void InitializeComponentEx()
        {
            // The handlers are wired here rather than in the designer-generated
            // InitializeComponent.
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            Shown += new EventHandler(ProgressWindow_Shown);
        }

        void ProgressWindow_Shown(object sender, EventArgs e)
        {
            // Starting the work from Shown means the form's handle exists before the task's first
            // Invoke call arrives.
            Debug.Assert(thread == null);
            thread = new Thread(ProxyThreadStart);
            thread.Start();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // The task is told to cancel on the UI thread before the worker is aborted. Abort
            // raises ThreadAbortException in the worker, which ProxyThreadStart swallows, so no
            // error details are shown for a cancel.
            progressTask.CancelProgressTask(this);
            try
            {
                // If the worker has already finished, thread is null here; the resulting exception
                // is swallowed, and finally still sets Cancel.
                thread.Abort();
            }
            catch (Exception)
            {
            }
            finally
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        protected void ProxyShowMessageDetails(string message)
        {
            OnEventMessageDetailShowing(new ProgressTaskMessageEventArgs(message));
        }

        protected void ProxyThreadStart()
        {
            try
            {
                // Runs on the worker thread and blocks it until the task returns; progress updates
                // arrive through the marshalled setters below.
                progressTask.StartProgressTask(this);
                DialogResult = DialogResult.OK;
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception e)
            {
                // The report is the message, a blank line, then the stack trace.
                // ShowMessageDetails marshals to the UI thread before raising the event.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(e.Message);
                sb.AppendLine();
                sb.AppendLine(e.StackTrace);
                ShowMessageDetails(sb.ToString());
                DialogResult = DialogResult.Cancel;
            }
            finally
            {
                // Cleared on every exit path, including abort, so a later Cancel press falls into
                // the null case handled in btnCancel_Click.
                thread = null;
            }
        }

        protected void ProxySetProgressPositionBegin(int begin)
        {
            this.editProgress.Properties.Minimum = begin;
        }

        protected void ProxySetProgressPositionEnd(int end)
        {
            this.editProgress.Properties.Maximum = end;
        }

        protected void ProxySetProgressPositionCurrent(int current)
        {
            // The value is drawn against Minimum and Maximum. For example, begin 0, end 200 and
            // current 50 fill a quarter of the bar.
            this.editProgress.EditValue = current;
        }

        protected void ProxySetStatusText(string statusText)
        {
            this.editStatus.Text = statusText;
        }

        protected void ProxySetCancelEnabled(bool enabled)
        {
            this.btnCancel.Enabled = enabled;
        }

        #region IProgressView 成员

        public void SetProgressPositionBegin(int begin)
        {
            // The same pattern applies to every setter below. From the worker thread, Invoke runs
            // the Proxy method on the UI thread and blocks until it finishes; on the UI thread,
            // the method is called directly.
            if (this.InvokeRequired)
            {
                this.Invoke(new SetProgressPositionBeginHandler(ProxySetProgressPositionBegin), begin);
            }
            else
            {
                ProxySetProgressPositionBegin(begin);
            }
        }

        public void SetProgressPositionEnd(int end)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetProgressPositionEndHandler(ProxySetProgressPositionEnd), end);
            }
            else
            {
                ProxySetProgressPositionEnd(end);
            }
        }

        public void SetProgressPositionCurrent(int current)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetProgressPositionCurrentHandler(ProxySetProgressPositionCurrent), current);
            }
            else
            {
                ProxySetProgressPositionCurrent(current);
            }
        }

        public void SetStatusText(string statusText)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetStatusTextHandler(ProxySetStatusText), statusText);
            }
            else
            {
                ProxySetStatusText(statusText);
            }
        }

        private delegate void CloseViewHandler();

        public void CloseView()
        {
            if (this.InvokeRequired)
            {
                // Close takes no arguments, so the parameterless CloseViewHandler can wrap it
                // directly.
                this.Invoke(new CloseViewHandler(Close));
            }
            else
            {
                Close();
            }
        }

        public void SetCancelEnabled(bool enabled)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetCancelEnabledHandler(ProxySetCancelEnabled), enabled);
            }
            else
            {
                ProxySetCancelEnabled(enabled);
            }
        }

        public void ShowMessageDetails(string message)
        {
            if (this.InvokeRequired)
            {
                // Raising the event on the UI thread lets subscribers show dialogs or touch
                // controls directly.
                this.Invoke(new ShowMessageDetailsHandler(ProxyShowMessageDetails), message);
            }
            else
            {
                ProxyShowMessageDetails(message);
            }
        }

        #endregion
    }

    public partial class ProgressWindow
    {
        public partial class ProgressTaskMessageEventArgs : EventArgs
        {
            public string Message;

            public ProgressTaskMessageEventArgs(string message)
            {
                Message = message;
            }
        }

        /// <summary>
        /// With no subscribers, the error details built in ProxyThreadStart are discarded.
        /// </summary>
        public event EventHandler<ProgressTaskMessageEventArgs> EventMessageDetailShowing;

        protected void OnEventMessageDetailShowing(ProgressTaskMessageEventArgs e)
        {
            if (EventMessageDetailShowing != null)
            {
                EventMessageDetailShowing(this, e);
            }
        }

        /// <summary>
        /// StartProgressTask runs on the worker thread, and returning from it ends the dialog with
        /// OK. CancelProgressTask runs on the UI thread from the Cancel button, before the worker
        /// is aborted.
        /// </summary>
        public interface IProgressTask
        {
            void StartProgressTask(ProgressWindow progressView);

            void CancelProgressTask(ProgressWindow progressView);
        }
    }

    public partial class ProgressWindow
    {
        /// <summary>
        /// Each delegate matches one Proxy* method's signature so that Invoke can call it with the
        /// boxed argument.
        /// </summary>
        delegate void SetProgressPositionBeginHandler(int begin);

        delegate void SetProgressPositionEndHandler(int end);

        delegate void SetProgressPositionCurrentHandler(int current);

        delegate void SetStatusTextHandler(string statusText);

        delegate void SetCancelEnabledHandler(bool enabled);

        delegate void ShowMessageDetailsHandler(String message);
    }
}

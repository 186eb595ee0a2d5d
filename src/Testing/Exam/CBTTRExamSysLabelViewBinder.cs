/*
 * Shows an exam's name in a WinForms Label and passes enable and visibility requests straight to
 * that label.
 */
using ETestPlatform.SubSystem.CBT.Model.Exam;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Exam;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
using System.Diagnostics;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Exam
{
    public class CBTTRExamSysLabelViewBinder : ITRExamView, ITestingComponent
    {
        private Label bindCtrl;

        public CBTTRExamSysLabelViewBinder(Label bindCtrl)
        {
            // The assert checks only in debug builds; a null label in release fails on first use
            // instead.
            Debug.Assert(bindCtrl != null);
            this.bindCtrl = bindCtrl;
        }

        public void SetExam(CBTExamBase exam)
        {
            // A null exam clears the label rather than leaving the previous exam's name showing.
            if (exam != null)
            {
                bindCtrl.Text = exam.GetName();
            }
            else
            {
                bindCtrl.Text = string.Empty;
            }
        }

        public void SetEnabled(bool enabled)
        {
            bindCtrl.Enabled = enabled;
        }

        public void SetVisible(bool visible)
        {
            bindCtrl.Visible = visible;
        }
    }
}

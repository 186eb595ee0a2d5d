/*
 * Tests the exam selection window, whose Execute shows it modally, by queuing TestUi.WhenShown
 * steps that act once each window appears. In the first test, pressing 确定 with no exam selected
 * shows a 提示 warning and keeps the window open. After the warning is closed, the second exam is
 * selected and 确定 makes Execute return true with that exam. The second test checks that 取消 returns
 * false without running the selection check.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ETestPlatform.SubSystem.CBT.Presentation.Signing;
using ETestPlatform.SubSystem.CBT.TestingRun.Exam;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Signing
{
    public class ExamSelectWindowTests
    {
        private static void Click(Form form, string text)
        {
            // Single throws unless exactly one button has that text.
            form.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// The "提示" message box (TestingMessageBox's caption), or null; the exam window stays the
        /// first open form, so the box is looked up by caption.
        /// </summary>
        private static Form WarningBox()
        {
            // Only a visible form counts, so a closed box is not found again.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "提示");
        }

        [Fact]
        public void Execute_OkWithoutExamWarnsAndStaysOpen_OkWithExamReturnsTrue()
        {
            TRExam second = new TRExam("B");
            // The combo lists the exams by ToString in list order, and nothing is selected at
            // first.
            CBTSigningExamSelectWindow window = new CBTSigningExamSelectWindow(new TRExamList { new TRExam("A"), second });
            ComboBox exams = window.Controls.OfType<ComboBox>().Single();
            Assert.Equal(new[] { "A", "B" }, exams.Items.Cast<object>().Select(i => i.ToString()));
            Assert.Null(window.GetSelectExam());

            bool warned = false;
            // Each step is queued inside the one before it, so it starts only after the earlier
            // step has acted.
            TestUi.WhenShown<CBTSigningExamSelectWindow>(w =>
            {
                TestUi.WhenShown<Form>(f =>
                {
                    // The timer fires inside the box's modal loop, but f may be the exam window
                    // itself, the first visible form, so the box is found by caption.
                    Form box = WarningBox();
                    // Mono draws the text; it is kept in a field of the box.
                    warned = box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Any(x => "请选择一个考试项目".Equals(x.GetValue(box)));
                    // Closing the box returns to the still-open exam window, which the next step
                    // picks up to select B.
                    Click(box, "OK");
                    TestUi.WhenShown<CBTSigningExamSelectWindow>(open =>
                    {
                        exams.SelectedIndex = 1;
                        Click(open, "确定");
                    });
                });
                Click(w, "确定");
            });

            // Execute blocks while the window is shown, and all the queued steps run inside that
            // call.
            Assert.True(window.Execute());
            Assert.True(warned);
            Assert.Same(second, window.GetSelectExam());
        }

        [Fact]
        public void Execute_CancelClosesWithoutCheck()
        {
            CBTSigningExamSelectWindow window = new CBTSigningExamSelectWindow(new TRExamList { new TRExam("A") });
            bool warned = false;
            TestUi.WhenShown<CBTSigningExamSelectWindow>(w =>
            {
                // Should the check run, close its box and the window so the test ends.
                TestUi.WhenShown<Form>(f =>
                {
                    Form box = WarningBox();
                    // Acts only if a warning actually appeared while the window is open; Abort
                    // then ends the dialog so Execute still returns.
                    if (box != null && w.Visible)
                    {
                        warned = true;
                        Click(box, "OK");
                        w.DialogResult = DialogResult.Abort;
                    }
                });
                // Cancel should close the window directly, making Execute false with no warning.
                Click(w, "取消");
            });

            Assert.False(window.Execute());
            Assert.False(warned);
        }
    }
}

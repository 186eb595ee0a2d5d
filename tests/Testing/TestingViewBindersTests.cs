/*
 * Tests the binders that tie testing models to Windows Forms and DevExpress controls. Label
 * binders write model text into their labels and raise detail-showing events when a label is
 * clicked. Button binders raise their own showing events, and every binder passes SetEnabled and
 * SetVisible on to its controls. The page answer control applies those calls on the button's own
 * thread when called from another one. The timing control starts at zero and switches its text
 * view on each click, and the setting buttons open DeviceSettingForm modally.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ETestPlatform.Infrastructure.DataType;
using ETestPlatform.SubSystem.CBT.Model.Project;
using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Assessment;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Candidate;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Exam;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Help;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Introduction;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Mark;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Project;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Requirement;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Setting;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Timing;
using ETestPlatform.SubSystem.CBT.TestingRun.Assessment;
using ETestPlatform.SubSystem.CBT.TestingRun.Candidate;
using ETestPlatform.SubSystem.CBT.TestingRun.Exam;
using ETestPlatform.Support.Device.Presentations.Setting;
using Xunit;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Testing
{
    /// <summary>A label a user can click.</summary>
    internal class ClickLabel : Label
    {
        /// <summary>
        /// OnClick is protected, so this lets a test raise Click as a user would.
        /// </summary>
        public void UserClick() { this.OnClick(EventArgs.Empty); }
    }

    public class TestingViewBindersTests
    {
        [Fact]
        public void LabelBindersShowTheirModelRaiseDetailShowingAndFollowEnabledVisible()
        {
            ClickLabel code = new ClickLabel(), xm = new ClickLabel(), id = new ClickLabel(), assessmentName = new ClickLabel();
            Label exam = new Label(), project = new Label();
            Button candidateButton = new Button();
            List<object> senders = new List<object>();
            TRCandidate candidate = new TRCandidate("20260001", "张三", "110101200001010011");

            CBTTRCandidateSummarySysLabelViewBinder candidateView = new CBTTRCandidateSummarySysLabelViewBinder(code, xm, id);
            candidateView.CandidateDetailShowing += (s, e) => senders.Add(s);
            candidateView.SetCandidate(candidate);
            // The three labels show the candidate's code, name and id.
            Assert.Equal(new[] { "20260001", "张三", "110101200001010011" }, new[] { code.Text, xm.Text, id.Text });
            code.UserClick(); xm.UserClick(); id.UserClick();
            // Each label raises CandidateDetailShowing with itself as sender.
            Assert.Equal(new object[] { code, xm, id }, senders);

            SysButtonTestingCandidateCtrl candidateCtrl = new SysButtonTestingCandidateCtrl(candidateButton);
            // The button is blank until a candidate is set.
            Assert.Equal(string.Empty, candidateButton.Text);
            candidateCtrl.SetCandidate(candidate);
            Assert.Equal(candidate.GetSummary(), candidateButton.Text);
            candidateCtrl.CandidateDetailShowing += (s, e) => senders.Add(s);
            candidateButton.PerformClick();
            // The button control raises the event with itself as sender, not the button, and is
            // the fourth entry after the three labels.
            Assert.Same(candidateCtrl, senders[3]);

            CBTTRExamSysLabelViewBinder examView = new CBTTRExamSysLabelViewBinder(exam);
            examView.SetExam(new TRExam("英语听说考试"));
            Assert.Equal("英语听说考试", exam.Text);
            // Setting null clears the label to empty; the project binder below does the same.
            examView.SetExam(null);
            Assert.Equal(string.Empty, exam.Text);

            CBTTRProjectSysLabelViewBinder projectView = new CBTTRProjectSysLabelViewBinder(project);
            projectView.SetProject(new CBTProject("高考英语"));
            Assert.Equal("高考英语", project.Text);
            projectView.SetProject(null);
            Assert.Equal(string.Empty, project.Text);

            CBTTRAssessmentSummarySysLabelViewBinder assessmentView = new CBTTRAssessmentSummarySysLabelViewBinder(assessmentName);
            assessmentView.SetAssessment(new TRAssessment("第一套"));
            Assert.Equal("第一套", assessmentName.Text);
            assessmentView.AssessmentDetailShowing += (s, e) => senders.Add(s);
            assessmentName.UserClick();
            // The assessment binder, by contrast, sends the clicked label as sender.
            Assert.Same(assessmentName, senders[4]);

            // All five binders are ITestingComponent, and disabling and hiding each one must reach
            // all seven of its controls.
            ITestingComponent[] views = { candidateView, candidateCtrl, examView, projectView, assessmentView };
            Control[] controls = { code, xm, id, candidateButton, exam, project, assessmentName };
            foreach (ITestingComponent view in views)
            {
                view.SetEnabled(false);
                view.SetVisible(false);
            }
            Assert.All(controls, c => Assert.False(c.Enabled || c.Visible));
        }

        [Fact]
        public void ShowButtonsRaiseTheirEventsOnClick()
        {
            Button help = new Button(), introduction = new Button(), requirement = new Button(), answer = new Button();
            List<object> raised = new List<object>();
            // The binders are not stored; the test relies on the button click handlers keeping
            // them alive.
            new CBTTRHelpSysButtonViewBinder(help).HelpShowing += (s, e) => raised.Add(e);
            new CBTTRIntroductionSysButtonViewBinder(introduction).IntroductionShowing += (s, e) => raised.Add(e);
            new CBTTRRequirementSysButtonViewBinder(requirement).RequirementShowing += (s, e) => raised.Add(e);
            new SysButtonPageAnswerCtrl(answer).LookingAnswer += (s, e) => raised.Add(s);

            foreach (Button button in new[] { help, introduction, requirement, answer })
            {
                button.PerformClick();
            }

            // Events arrive in click order; the three showing binders pass typed event args, while
            // the answer control passes the button as sender.
            Assert.Collection(raised,
                e => Assert.IsType<CBTTRHelpShowingEventArgs>(e),
                e => Assert.IsType<CBTTRIntroductionShowingEventArgs>(e),
                e => Assert.IsType<CBTTRRequirementShowingEventArgs>(e),
                s => Assert.Same(answer, s));
        }

        [Fact]
        public void PageAnswerCtrlSetsEnabledAndVisibleOnTheButtonsThreadWhenCalledFromAnother()
        {
            Button answer = new Button();
            // Reading Handle creates the button's window on the test thread, tying the button to
            // that thread.
            IntPtr handle = answer.Handle;
            SysButtonPageAnswerCtrl ctrl = new SysButtonPageAnswerCtrl(answer);
            List<int> threads = new List<int>();
            answer.EnabledChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            answer.VisibleChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);

            // The test thread pumps messages while the other thread calls, so calls sent back to
            // the button's thread can finish.
            TestUi.OnOtherThread(() => { ctrl.SetEnabled(false); ctrl.SetVisible(false); });

            Assert.False(answer.Enabled || answer.Visible);
            // Both change events ran on the test thread, not the calling one.
            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId, Thread.CurrentThread.ManagedThreadId }, threads);
        }

        [Fact]
        public void TimingCtrlStartsAtZeroTogglesTheViewOnClickAndHandsCallsOn()
        {
            Button timing = new Button();
            SysButtonTestingTimingCtrl ctrl = new SysButtonTestingTimingCtrl(timing, new FixedTextTimingView(timing));
            // Before any remaining time is set, the text reads zero.
            Assert.Equal("剩余时间  00:00", timing.Text);

            ctrl.SetRemain(new TimeValue(125000, TimeValueUnit.Millisecond));
            // 125000 ms is 125 s, which is 2 min 5 s, shown as "02:05".
            Assert.Equal("剩余时间  02:05", timing.Text);

            // A click closes the view: the text turns to dashes and later remaining times are
            // ignored.
            timing.PerformClick();
            Assert.False(ctrl.IsOpenning());
            Assert.Equal("------------", timing.Text);
            ctrl.SetRemain(new TimeValue(10, TimeValueUnit.Second));
            Assert.Equal("------------", timing.Text);

            // A second click reopens the view, but the text is empty rather than the last
            // remaining time.
            timing.PerformClick();
            Assert.True(ctrl.IsOpenning());
            Assert.Equal(string.Empty, timing.Text);

            ctrl.Close();
            Assert.False(ctrl.IsOpenning());
            // Close and Open also work directly; SetText reaches the button, and the view handle
            // is the button's own.
            ctrl.Open();
            ctrl.SetText("暂停");
            Assert.Equal("暂停", timing.Text);
            Assert.Equal(timing.Handle, ctrl.GetViewHandle());
        }

        [Fact]
        public void TimingViewThatIsNotClosableStaysOpenOnClose()
        {
            Button timing = new Button();
            // The false argument makes the view refuse to close.
            FixedTextTimingView view = new FixedTextTimingView(timing, false);
            view.SetRemain(new TimeValue(59, TimeValueUnit.Second));

            // Close leaves the view open with the 59-second text unchanged.
            view.Close();

            Assert.True(view.IsOpenning());
            Assert.Equal("剩余时间  00:59", timing.Text);
        }

        [Fact]
        public void SettingButtonsOpenTheDeviceSettingDialogModally()
        {
            Button sys = new Button();
            SimpleButton dx = new SimpleButton();
            // One control for a Windows Forms button and one for a DevExpress SimpleButton.
            TestingSettingCtrlBase[] ctrls = { new SysButtonTestingSettingCtrl(sys), new DXButtonTestingSettingCtrl(dx) };
            List<bool> modal = new List<bool>();

            foreach (Button button in new[] { sys, dx })
            {
                // Queued again before each click because the timer stops after firing once;
                // closing the form lets the modal call return so the loop can go on.
                TestUi.WhenShown<DeviceSettingForm>(f => { modal.Add(f.Modal); f.Close(); });
                button.PerformClick();
            }

            // Both buttons showed the form as a modal dialog.
            Assert.Equal(new[] { true, true }, modal);
            foreach (TestingSettingCtrlBase ctrl in ctrls)
            {
                ctrl.SetEnabled(false);
                ctrl.SetVisible(false);
            }
            Assert.False(sys.Enabled || sys.Visible || dx.Enabled || dx.Visible);
        }
    }
}

/*
 * Checks the controllers that wrap a button for navigation. Each one raises its own navigating
 * event when its button is clicked. SetEnabled and SetVisible take effect when called from another
 * thread. The assessment controller shows the current section's name on its button and raises
 * TestingSNNavigating on click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using DevExpress.XtraEditors;
using ETestPlatform.Biz.Model.Paper.Struct.Section;
using ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Navigation
{
    public class NavCtrlTests
    {
        [Fact]
        public void Click_RaisesEachNavEvent()
        {
            List<string> raised = new List<string>();
            // Seven buttons, one per controller. Index 5 is a SimpleButton because the DX
            // controller takes that type; the rest are plain buttons.
            Button[] b = new Button[7];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = i == 5 ? new SimpleButton() : new Button();
            }
            new SysButtonBackNavCtrl(b[0]).BackNavigating += (s, e) => raised.Add("Back");
            new SysButtonNextNavCtrl(b[1]).NextNavigating += (s, e) => raised.Add("Next");
            new SysButtonSaveNavCtrl(b[2]).SaveNavigating += (s, e) => raised.Add("Save");
            new SysButtonEndSectionNavCtrl(b[3]).EndSectionNavigating += (s, e) => raised.Add("EndSection");
            new SysButtonEndAssessmentNavCtrl(b[4]).EndAssessmentNavigating += (s, e) => raised.Add("EndAssessment");
            new DXButtonEndAssessmentNavCtrl((SimpleButton)b[5]).EndAssessmentNavigating += (s, e) => raised.Add("DXEndAssessment");
            new SysButtonEndTestingNavCtrl(b[6]).EndTestingNavigating += (s, e) => raised.Add("EndTesting");

            // Clicking in array order must give each event once, in the same order.
            foreach (Button button in b)
            {
                button.PerformClick();
            }

            Assert.Equal(new[] { "Back", "Next", "Save", "EndSection", "EndAssessment", "DXEndAssessment", "EndTesting" }, raised);
        }

        [Fact]
        public void SetEnabledSetVisible_FromOtherThread()
        {
            Button button = new Button();
            // Reading Handle creates the window handle, so calls from the worker thread have a
            // thread to be marshalled to.
            IntPtr unused = button.Handle;
            SysButtonNextNavCtrl ctrl = new SysButtonNextNavCtrl(button);

            // The assertions run after OnOtherThread, so both changes must be in place by then.
            TestUi.OnOtherThread(() => { ctrl.SetEnabled(false); ctrl.SetVisible(false); });
            Assert.False(button.Enabled);
            Assert.False(button.Visible);

            // Calls on the button's own thread restore both properties.
            ctrl.SetEnabled(true);
            ctrl.SetVisible(true);
            Assert.True(button.Enabled && button.Visible);
        }

        [Fact]
        public void AssessmentNav_ShowsSectionAndRaisesOnClick()
        {
            Button button = new Button();
            SysButtonTestingAssessmentNavCtrl ctrl = new SysButtonTestingAssessmentNavCtrl(button);
            int raised = 0;
            ctrl.TestingSNNavigating += (s, e) => raised++;

            // The button text is a fixed prefix followed by the section's name.
            ctrl.SetCurrentTestingNavInfo(TestingAssessmentNavInfo.Make(new SectionStruct("听力")));
            Assert.Equal("当前部分:听力", button.Text);
            IntPtr unused = button.Handle;
            // A null section, set from another thread, gives the same prefix with a placeholder
            // instead of a name.
            TestUi.OnOtherThread(() => ctrl.SetCurrentTestingNavInfo(TestingAssessmentNavInfo.Make(null)));
            Assert.Equal("当前部分:无", button.Text);

            button.PerformClick();
            Assert.Equal(1, raised);
        }
    }
}

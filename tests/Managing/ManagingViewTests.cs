/*
 * Drives STDTestingCandidateTestCodeQueryView through its toolbar buttons and checks which query
 * events it raises. The buttons are found by caption among the ToolStrip items inside the view's
 * BarDockControls and clicked directly. The last test checks the two selected-event argument
 * types.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ETestPlatform.SubSystem.CBT.Model.Testing;
using ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingCandidate;
using ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingCandidate.Imp.Std;
using ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingOpen;
using Xunit;

namespace ETestPlatform.SubSystem.CBT.Presentation.Tests.Managing
{
    public class ManagingViewTests
    {
        /// <summary>
        /// Single fails unless there is exactly one ToolStrip and exactly one button with the
        /// caption.
        /// </summary>
        private static void Click(STDTestingCandidateTestCodeQueryView view, string caption)
        {
            view.Controls.OfType<BarDockControl>().SelectMany(d => d.Controls.OfType<ToolStrip>())
                .Single().Items.OfType<ToolStripButton>().Single(b => b.Text == caption).PerformClick();
        }

        [Fact]
        public void TestCodeQuery_RaisesTrimmedCodesOrAll()
        {
            STDTestingCandidateTestCodeQueryView view = new STDTestingCandidateTestCodeQueryView();
            MemoEdit edit = view.Controls.OfType<MemoEdit>().Single();
            List<List<string>> queried = new List<List<string>>();
            int all = 0;
            view.TestCodeQuerying += (sender, e) => queried.Add(e.TestCodes);
            view.TestCodeAllQuerying += (sender, e) => all++;

            // Each line is trimmed and blank or whitespace-only lines are dropped, so this text
            // gives exactly two codes.
            edit.Text = " T001 \r\n\r\n   \r\nT002";
            Click(view, "查找");
            Assert.Equal(new[] { "T001", "T002" }, queried.Single());
            Assert.Equal(0, all);

            // With only blank lines there are no codes and no event is raised, so the list still
            // holds one query.
            edit.Text = "\r\n  \r\n";
            Click(view, "查找");
            Assert.Single(queried);

            // The other button raises its own event and not TestCodeQuerying.
            Click(view, "全部记录");
            Assert.Equal(1, all);
            Assert.Single(queried);
        }

        [Fact]
        public void SelectedEventArgs_ExistsOnlyWithAnObject()
        {
            // Both Exists methods are true only when the args were built with a non-null object.
            Assert.True(new TestingCandidateSelectedEventArgs(new CBTTestingCandidateBase()).ExistsTestingCandidate());
            Assert.False(new TestingCandidateSelectedEventArgs(null).ExistsTestingCandidate());
            Assert.True(new TestingOpenSelectedEventArgs(new CBTTestingOpenBase()).ExistsTestingOpen());
            Assert.False(new TestingOpenSelectedEventArgs(null).ExistsTestingOpen());
        }
    }
}

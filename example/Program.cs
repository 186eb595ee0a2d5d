/*
 * Example: one window that puts some of the library's controls and binders over sample data —
 * candidate and exam labels, a countdown, section navigation, question-number navigation and the
 * back/next/end buttons.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Example
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using ETestPlatform.Biz.Model.Item.Element;
    using ETestPlatform.Biz.Model.Paper.SectionSheet.UI;
    using ETestPlatform.Infrastructure.DataType;
    using ETestPlatform.SubSystem.CBT.Model.Paper.SN.Mapping;
    using ETestPlatform.SubSystem.CBT.Presentation.Testing;
    using ETestPlatform.SubSystem.CBT.Presentation.Testing.Candidate;
    using ETestPlatform.SubSystem.CBT.Presentation.Testing.Exam;
    using ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation;
    using ETestPlatform.SubSystem.CBT.Presentation.Testing.Section;
    using ETestPlatform.SubSystem.CBT.Presentation.Testing.Timing;
    using ETestPlatform.SubSystem.CBT.TestingRun.Candidate;
    using ETestPlatform.SubSystem.CBT.TestingRun.Exam;

    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Run blocks until the window closes. Everything after that happens in ExampleWindow's
            // constructor, its event handlers and its timer.
            Application.Run(new ExampleWindow());
        }
    }

    /// <summary>
    /// Builds every panel in its constructor. Afterwards it keeps only what the handlers still
    /// need: the mappings, the number navigator, the status label, the selected index and the
    /// remaining seconds.
    /// </summary>
    public class ExampleWindow : Form
    {
        /// <summary>
        /// Holds the 20 question-number mappings. Their order defines the indices that Select and
        /// the back/next handlers use.
        /// </summary>
        private readonly SNMappingList mappings = new SNMappingList();
        private readonly SysButtonTestingPageNavView pageNav = new SysButtonTestingPageNavView();
        private readonly Label status = new Label { AutoSize = true, Margin = new Padding(12, 8, 0, 0) };
        /// <summary>
        /// Index into mappings of the selected question. Select keeps it within 0..Count-1.
        /// </summary>
        private int current;
        /// <summary>
        /// The countdown starts at 1800 seconds (30 minutes) and drops by one on each tick.
        /// </summary>
        private double remainSeconds = 30 * 60;

        public ExampleWindow()
        {
            this.Text = "CBT Presentation Example";
            this.ClientSize = new Size(760, 420);

            // Top: candidate, exam and countdown.
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            Label testCode = new Label { AutoSize = true }, xm = new Label { AutoSize = true },
                idCode = new Label { AutoSize = true }, exam = new Label { AutoSize = true };
            Button timing = new Button { Width = 160 };
            top.Controls.AddRange(new Control[] { testCode, xm, idCode, exam, timing });
            // The detail handler below shows whatever testCode.Text holds at the moment the event
            // fires.
            CBTTRCandidateSummarySysLabelViewBinder candidateView = new CBTTRCandidateSummarySysLabelViewBinder(testCode, xm, idCode);
            candidateView.SetCandidate(new TRCandidate("20260001", "张三", "110101200001010011"));
            candidateView.CandidateDetailShowing += (s, e) => TestingMessageBox.GetInstance().ShowInformation("考生: " + testCode.Text);
            new CBTTRExamSysLabelViewBinder(exam).SetExam(new TRExam("英语听说考试"));

            SysButtonTestingTimingCtrl timingCtrl = new SysButtonTestingTimingCtrl(timing, new FixedTextTimingView(timing));
            // A Forms Timer raises Tick on the UI thread, the same thread as the controls it
            // updates.
            Timer timer = new Timer { Interval = 1000 };
            // The assignment inside the argument updates the field and passes the new value in one
            // step. From 1800, the first tick sends 1799 s. Once the value reaches 0, Math.Max
            // keeps it there and every later tick sends 0.
            timer.Tick += (s, e) => timingCtrl.SetRemain(new TimeValue(this.remainSeconds = Math.Max(0, this.remainSeconds - 1), TimeValueUnit.Second));
            timer.Start();

            // Left: sections.
            Panel left = new Panel { Dock = DockStyle.Left, Width = SysButtonTestingSectionNavView.WIDTH_DEFAULT_VM_SECTION_NAV_INFO_CTRL };
            // Both background images come from Filled as 8x8 solid bitmaps, one for normal entries
            // and one for selected entries.
            SysButtonTestingSectionNavView sectionNav = new SysButtonTestingSectionNavView(left,
                tsn_BGImage_Normal: Filled(Color.WhiteSmoke), tsn_BGImage_Selected: Filled(Color.LightSkyBlue));
            foreach (string name in new[] { "第一部分 听力", "第二部分 阅读", "第三部分 口语" })
            {
                // Each section's setting has a null icon resource name.
                sectionNav.AddSectionNavInfo(new UISectionSheet(name, new UISectionSheetSetting(null)));
            }
            // Marks the first of the three sections as the only selection before the entries are
            // laid out.
            sectionNav.SelectSectionNavInfoWithSingle(sectionNav.GetFirstSectionNavInfo());
            sectionNav.LayoutSectionNavInfos();
            // A selecting request is answered by making the requested entry the only selected one.
            sectionNav.SectionNavInfoSelecting += (s, e) => sectionNav.SelectSectionNavInfoWithSingle(e.SectionNavInfo);

            // Center: question numbers; a click selects one.
            Panel center = new Panel { Dock = DockStyle.Fill, BackColor = Color.SteelBlue };
            this.pageNav.Parent = center;
            for (int i = 1; i <= 20; i++)
            {
                // Question i gets navigation text i and path (item i, 1, 1). For example, i = 3
                // gives text "3" and path item3/1/1.
                this.mappings.Add(new SNMapping(i.ToString(), new ItemElementPath("item" + i, "1", "1")));
            }
            this.pageNav.SetSNMappings(this.mappings);
            this.pageNav.LayoutSNMappings();
            // IndexOf finds the mapping by reference. A mapping that is not one of these instances
            // gives -1, which Select clamps to 0.
            this.pageNav.SNItemNavigating += (s, e) => this.Select(this.mappings.IndexOf(e.SNMapping));
            // Lays the numbers out again whenever the center panel changes size.
            center.Resize += (s, e) => this.pageNav.LayoutSNMappings();

            // Bottom: back / next / end.
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            Button back = new Button { Text = "上一题" }, next = new Button { Text = "下一题" }, end = new Button { Text = "交卷", Width = 80 };
            bottom.Controls.AddRange(new Control[] { back, next, end, this.status });
            // No bound is applied here because Select clamps the index. Back on the first question
            // (0 → -1) therefore stays on the first question.
            new SysButtonBackNavCtrl(back).BackNavigating += (s, e) => this.Select(this.current - 1);
            // Next on question 20 (index 19 → 20) is clamped back to 19.
            new SysButtonNextNavCtrl(next).NextNavigating += (s, e) => this.Select(this.current + 1);
            new SysButtonEndAssessmentNavCtrl(end).EndAssessmentNavigating += (s, e) =>
            {
                // Closing the window only when ShowQuestion returns true ends Application.Run and
                // with it the program.
                if (TestingMessageBox.GetInstance().ShowQuestion("确定交卷吗？")) this.Close();
            };

            // Docked controls are laid out from the end of the collection, so the Fill panel is
            // added first. That way it gets only the space left after top, bottom and left.
            this.Controls.AddRange(new Control[] { center, left, bottom, top });
            // Sets the initial focus state and the status text "第 1 题 / 共 20 题".
            this.Select(0);
        }

        /// <summary>
        /// Returns a new 8x8 bitmap cleared to one colour. The Graphics object is disposed, but the
        /// bitmap itself is handed to the caller.
        /// </summary>
        private static Image Filled(Color color)
        {
            Bitmap image = new Bitmap(8, 8);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(color);
            }
            return image;
        }

        private void Select(int index)
        {
            // Clamps into 0..Count-1. With 20 mappings, -1 becomes 0 and 20 becomes 19.
            this.current = Math.Max(0, Math.Min(this.mappings.Count - 1, index));
            // Clears the earlier focus first, so only the newly selected number carries focus. The
            // list passed next holds just that one mapping.
            this.pageNav.ClearFocusStates();
            this.pageNav.SetFocusStates(new SNMappingList { this.mappings[this.current] });
            // Shows the 1-based position. For example, index 4 displays "第 5 题 / 共 20 题".
            this.status.Text = string.Format("第 {0} 题 / 共 {1} 题", this.current + 1, this.mappings.Count);
        }
    }
}

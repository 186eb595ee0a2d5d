/*
 * Shows a modal dialog with a drop-down of exams and refuses to close with OK until one is
 * selected. SetExams wraps each exam in a TestingRunExamItem so the list shows its name, and
 * GetSelectExam unwraps the chosen item. Execute returns true only when the dialog closes with OK.
 * The constructor that takes a collection fills the list after the default constructor has wired
 * up the buttons and the closing check.
 */
using System;
using System.Windows.Forms;

using ETestPlatform.SubSystem.CBT.TestingRun.Exam;
using ETestPlatform.SubSystem.CBT.Presentation.Common;

namespace ETestPlatform.SubSystem.CBT.Presentation.Signing
{
    /// <summary>
    /// 总控存在Batch时，报名登记窗口选择考试窗口
    /// </summary>
    public partial class CBTSigningExamSelectWindow : Form
    {
        #region 声明类

        /// <summary>
        /// 考试状态显示
        /// </summary>
        public class TestingRunExamItem
        {
            public TestingRunExamItem(TRExam exam)
            {
                this.Exam = exam;
            }
            public TRExam Exam
            {
                get;
                set;
            }
            /// <summary>
            /// The combo box displays items through ToString, so an item with a null exam appears
            /// as an empty entry.
            /// </summary>
            override public string ToString()
            {
                return (this.Exam != null) ? (this.Exam.Name) : (string.Empty);
            }
        }
        #endregion        

        public CBTSigningExamSelectWindow()
        {
            InitializeComponent();
            Init();
        }
        public CBTSigningExamSelectWindow(ITRExamCollection exams)
            : this()
        {
            this.SetExams(exams);
        }
        private void Init()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            // Giving the buttons a DialogResult makes a click close the form with that result,
            // which OnViewClosing then inspects.
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnCancel.DialogResult = DialogResult.Cancel;

            // 考生端报名登记用
            this.FormClosing += new FormClosingEventHandler(this.OnViewClosing);
        }
        private void OnViewClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by Cancel, by the close box or with any other non-OK result is never
            // blocked.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            
            try
            {
                TRExam exam = GetSelectExam();
                if (exam == null)
                {
                    throw new System.Exception("请选择一个考试项目");
                }
            }
            catch (System.Exception ex)
            {
                // Cancelling the close keeps the dialog open so a choice can still be made, and
                // the warning shows the exception's message.
                e.Cancel = true;                
                Testing.TestingMessageBox.GetInstance().ShowWarning(ex);
            }
        }

        public TRExam GetSelectExam()
        {
            if (this.editExams.SelectedItem == null)
            {
                return null;
            }
            TestingRunExamItem findItem = (TestingRunExamItem)this.editExams.SelectedItem;
            return findItem.Exam;
        }
        public  void SetExams(ITRExamCollection exams)
        {
            this.editExams.SelectedItem = null;
            this.editExams.Items.Clear();
            // Each call replaces the earlier list. A null collection throws here, after the list
            // has already been cleared.
            foreach (TRExam exam in exams)
            {
                this.editExams.Items.Add(new TestingRunExamItem(exam));
            }
        }
        public bool Execute()
        {
            return (this.ShowDialog() == DialogResult.OK);
        }
    }
}

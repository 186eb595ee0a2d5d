/*
 * Declares a testing component that is handed the exam it presents.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Exam
{
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
    using ETestPlatform.SubSystem.CBT.Model.Exam;

    public interface ITRExamView : ITestingComponent
    {
        void SetExam(CBTExamBase exam);
    }
}

/*
 * Declares a provider that hands out the assessment statistics view.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    public interface ITestingAssessmentStatViewProvider
    {
        ITestingAssessmentStatView GetTestingAssessmentStatView();
    }
}

/*
 * Declares a view that displays assessment statistics data and raises SN item navigation events
 * using the page navigation delegate.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    using ETestPlatform.SubSystem.CBT.TestingRun.Data;

    public interface ITestingAssessmentStatView
    {
        event SNItemNavigatingEventHandler SNItemNavigating;

        void DisplayTestingSNNavData(TRAssessmentStatContextData testingSNNavData);
    }
}

/*
 * Declares a testing component that is handed the project it presents.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Project
{
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;
    using ETestPlatform.SubSystem.CBT.Model.Project;

    public interface ITRProjectView : ITestingComponent
    {
        void SetProject(CBTProject project);
    }
}

/*
 * Declares a lookup that returns the step view for a given family.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Step
{
    public interface IStepViewProvider
    {
        IStepView GetStepView(StepViewFamily family);
    }
}

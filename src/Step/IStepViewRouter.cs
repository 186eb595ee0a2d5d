/*
 * Declares routing between step views: finishing the current view with optional parameters, or
 * going to a named destination view with parameters.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Step
{
    public interface IStepViewRouter
    {
        void FinishStepView(IStepView currStepView, StepViewRouteParameters postParams = null);
        void GotoStepView(IStepView currStepView, string destStepViewName, StepViewRouteParameters destStepViewReceiveParams = null);
    }
}

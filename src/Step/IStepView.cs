/*
 * Declares a named step view that holds a settable router and an untyped parent, opens with
 * optional route parameters and closes.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Step
{
    public interface IStepView
    {
        string StepViewName { get; }
        IStepViewRouter StepViewRouter { get; set; }
        object StepParentView { get; set; }
        void OpenStepView(StepViewRouteParameters receiveParams = null);
        void CloseStepView();
    }
}

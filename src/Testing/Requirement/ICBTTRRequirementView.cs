/*
 * Declares a view that raises a requirement-showing event typed by the delegate declared beside
 * it.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Requirement
{
    public delegate void CBTTRRequirementShowingEventHandler(object sender, CBTTRRequirementShowingEventArgs e);

    public interface ICBTTRRequirementView
    {
        event CBTTRRequirementShowingEventHandler RequirementShowing;
    }
}

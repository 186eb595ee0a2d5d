/*
 * Declares a view that raises a help-showing event typed by the delegate declared beside it.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Help
{
    public delegate void CBTTRHelpShowingEventHandler(object sender, CBTTRHelpShowingEventArgs e);

    public interface ICBTTRHelpView
    {
        event CBTTRHelpShowingEventHandler HelpShowing;
    }
}

/*
 * Declares a view that raises an introduction-showing event typed by the delegate declared beside
 * it.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Introduction
{
    public delegate void CBTTRIntroductionShowingEventHandler(object sender, CBTTRIntroductionShowingEventArgs e);

    public interface ICBTTRIntroductionView
    {
        event CBTTRIntroductionShowingEventHandler IntroductionShowing;
    }
}

/*
 * Declares a section memo view whose text can be set or cleared.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Section
{
    public interface ITestingSectionMemoView
    {
        void ClearView();
        void SetText(string text);
    }
}

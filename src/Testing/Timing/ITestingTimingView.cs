/*
 * Declares a timing testing component that shows the remaining time or free text. It can be
 * opened, closed and asked whether it is open, and exposes an untyped view handle.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timing
{
    using ETestPlatform.Infrastructure.DataType;
    using ETestPlatform.SubSystem.CBT.Presentation.Model.Testing;

    public interface ITestingTimingView : ITestingComponent
    {
        void SetRemain(TimeValue remain);

        void SetText(string text);

        bool IsOpenning();

        void Open();

        void Close();

        object GetViewHandle();
    }
}

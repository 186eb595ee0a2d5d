/*
 * Delegate types for reading visibility and for setting visibility or enabled state, used when a
 * call is passed through DoInvoke.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    public class TestingComponentDef
    {
        public delegate bool GetVisibleHandler();
        public delegate void SetVisibleHandler(bool visible);
        public delegate void SetEnabledHandler(bool enabled);
    }
}

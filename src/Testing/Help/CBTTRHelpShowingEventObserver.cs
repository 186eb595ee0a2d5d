/*
 * Supplies one shared observer carrying CBTTRHelpShowingEventArgs, created on first request so
 * that every caller of GetInstance receives the same object.
 */
using ETestPlatform.Support.Functions;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Help
{
    public class CBTTRHelpShowingEventObserver : ObjectEventObserver<CBTTRHelpShowingEventArgs>
    {
        static CBTTRHelpShowingEventObserver _instance;

        public CBTTRHelpShowingEventObserver()
            : base()
        { }

        public static CBTTRHelpShowingEventObserver GetInstance()
        {
            // The instance is built only while the field is still null, and later calls return
            // that same object.
            if (_instance == null)
            {
                _instance = new CBTTRHelpShowingEventObserver();
            }
            return _instance;
        }
    }
}

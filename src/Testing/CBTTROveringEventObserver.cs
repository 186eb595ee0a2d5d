/*
 * Exposes one observer typed to CBTTROveringEventArgs; code that reaches it through GetInstance
 * shares a single channel.
 */
using ETestPlatform.Support.Functions;


namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    public class CBTTROveringEventObserver : ObjectEventObserver<CBTTROveringEventArgs>
    {
        private static CBTTROveringEventObserver _instance = null;

        public CBTTROveringEventObserver()  {}

        public static CBTTROveringEventObserver GetInstance()
        {
            // The first call creates the object; later calls return that same one.
            if (_instance == null) _instance = new CBTTROveringEventObserver();
            return _instance;
        }
    }
}

/*
 * Keeps one observer for CBTTRMoNUnInstallEventArgs in a static field, created on first request.
 */
using ETestPlatform.Support.Functions;


namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    public class CBTTRMoNUnInstallEventObserver : ObjectEventObserver<CBTTRMoNUnInstallEventArgs>
    {
        private static CBTTRMoNUnInstallEventObserver _instance = null;

        /// <summary>
        /// An instance made with new is separate from the one GetInstance returns.
        /// </summary>
        public CBTTRMoNUnInstallEventObserver()  {}

        public static CBTTRMoNUnInstallEventObserver GetInstance()
        {
            if (_instance == null) _instance = new CBTTRMoNUnInstallEventObserver();
            return _instance;
        }
    }
}

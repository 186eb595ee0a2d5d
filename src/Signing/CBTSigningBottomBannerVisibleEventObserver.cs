/*
 * Supplies one shared observer whose payload is a bool, created on first request so that every
 * caller of GetInstance works with the same object.
 */
using ETestPlatform.Support.Functions;

namespace ETestPlatform.SubSystem.CBT.Presentation.Signing
{
    public class CBTSigningBottomBannerVisibleEventObserver : ObjectEventObserver<bool>
    {
        /// <summary>
        /// Stays null until GetInstance first runs.
        /// </summary>
        static CBTSigningBottomBannerVisibleEventObserver _instance;

        /// <summary>
        /// Objects built directly with this constructor are separate from the one GetInstance hands
        /// out.
        /// </summary>
        public CBTSigningBottomBannerVisibleEventObserver()
            : base()
        { }

        public static CBTSigningBottomBannerVisibleEventObserver GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CBTSigningBottomBannerVisibleEventObserver();
            }
            return _instance;
        }
    }
}

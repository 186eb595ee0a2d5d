/*
 * Holds one lazily created observer for introduction-showing event arguments, shared by every
 * caller of GetInstance; the public constructor still allows separate, unshared instances.
 */
using ETestPlatform.Support.Functions;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Introduction
{
    public class CBTTRIntroductionShowingEventObserver :
        ObjectEventObserver<CBTTRIntroductionShowingEventArgs>
    {
        #region Singleton

        private static CBTTRIntroductionShowingEventObserver _instance = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CBTTRIntroductionShowingEventObserver()
        {
        }

        public static CBTTRIntroductionShowingEventObserver GetInstance()
        {
            // Created on the first call and returned unchanged afterwards, so only code that goes
            // through GetInstance reaches the same object.
            if (null == _instance)
            {
                _instance = new CBTTRIntroductionShowingEventObserver();
            }
            return _instance;
        }

        #endregion Singleton
    }
}

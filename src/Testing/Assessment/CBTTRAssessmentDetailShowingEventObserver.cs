/*
 * Provides one shared observer for assessment-detail-showing event arguments, created on first
 * request and reused afterwards.
 */
using ETestPlatform.Support.Functions;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Assessment
{
    public class CBTTRAssessmentDetailShowingEventObserver : ObjectEventObserver<CBTTRAssessmentDetailShowingEventArgs>
    {
        private static CBTTRAssessmentDetailShowingEventObserver _instance = null;

        public CBTTRAssessmentDetailShowingEventObserver() : base()
        {
            
        }

        public static CBTTRAssessmentDetailShowingEventObserver GetInstance()
        {
            // The first call creates the instance, and every later call returns that same object,
            // so all callers share one observer.
            if (_instance == null)
            {
                _instance = new CBTTRAssessmentDetailShowingEventObserver();
            }

            return _instance;
        }
    }
}

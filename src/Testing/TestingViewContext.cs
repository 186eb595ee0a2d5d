/*
 * Holds the candidate, session token and language family for a testing view, plus a static Current
 * slot through which any code reaches one shared context.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    using ETestPlatform.Infrastructure.DataType;
    using ETestPlatform.SubSystem.CBT.Model.Candidate;

    public class TestingViewContext
    {
        #region 构造函数
        /// <summary>
        /// Leaves the candidate and session token null, to be filled in later through the property
        /// setters.
        /// </summary>
        public TestingViewContext()
        {
        }
        public TestingViewContext(CBTTestCandidateBase candidate, string sessionToken, LanguageFamily languageFamily)
        {
            Candidate = candidate;
            SessionToken = sessionToken;
            LanguageFamily = languageFamily;
        }
        #endregion

        /// <summary>
        /// One static value shared by the whole process; Current returns null until some caller
        /// assigns it.
        /// </summary>
        private static TestingViewContext currentTestingViewContext;
        public static TestingViewContext Current
        {
            get { return currentTestingViewContext; }
            set { currentTestingViewContext = value; }
        }

        private CBTTestCandidateBase candidate;
        public CBTTestCandidateBase Candidate
        {
            get { return this.candidate; }
            set { this.candidate = value; }
        }

        private string sessionToken;
        public string SessionToken
        {
            get { return this.sessionToken; }
            set { this.sessionToken = value; }
        }

        private LanguageFamily languageFamily;
        public LanguageFamily LanguageFamily
        {
            get { return this.languageFamily; }
            set { this.languageFamily = value; }
        }
    }

}

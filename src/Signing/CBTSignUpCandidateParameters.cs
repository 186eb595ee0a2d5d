/*
 * Holds a single test code string, set through the constructor or later through TestCode; the
 * parameterless constructor leaves it null.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Signing
{
    public class CBTSignUpCandidateParameters
    {
        private string testCode;
       
        public CBTSignUpCandidateParameters()
        {

        }

        public CBTSignUpCandidateParameters(string testCode)
        {
            this.TestCode = testCode;
        }

        public string TestCode
        {
            get { return this.testCode; }
            set { this.testCode = value; }
        }

        
    }
}

/*
 * Declares the navigation view for opened test sessions, which is filled with a set of session
 * entries and can be cleared.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingOpen
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ETestPlatform.SubSystem.CBT.Model.Testing;

    public interface ITestingOpenNavView
    {
        void ClearTestingOpenInfos();
        void SetTestingOpenInfos(IEnumerable<CBTTestingOpenBase> testingOpens);
    }
}

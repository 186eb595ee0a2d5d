/*
 * Declares the view contracts for managing test arrangements. A management view hands out its
 * open-session and arrangement navigation views, and the arrangement navigation view lists
 * arrangements, removes them by SID and reports which SIDs are selected.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingArrange
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using ETestPlatform.SubSystem.CBT.Model.Testing;
    using ETestPlatform.SubSystem.CBT.Presentation;
    using ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingOpen;

    public interface ITestingArrangeMngView
    {
        ITestingOpenNavView GetTestingOpenNavView();
        ITestingArrangeNavView GetTestingArrangeNavView();
    }
    public interface ITestingArrangeNavView
    {
        void AddTestingArrangeInfo(CBTTestingArrangeBase testingArrange);
        void RemoveTestingArrangeInfos(IEnumerable<string> testingArrangeSIDs);
        IEnumerable<string> GetSelectTestingArrangeSIDs();
        void ClearTestingArrangeInfos();
        /// <summary>
        /// Takes a whole set of arrangements, unlike AddTestingArrangeInfo, which adds a single
        /// one.
        /// </summary>
        void SetTestingArrangeInfos(IEnumerable<CBTTestingArrangeBase> testingArranges);
    }
}

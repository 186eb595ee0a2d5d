/*
 * Carries the test period chosen in a selection event. The protected setter fixes it at
 * construction, and it may be null, which ExistsTestingOpen reports.
 */
using System;

using ETestPlatform.SubSystem.CBT.Model.Testing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Managing.TestingOpen
{
    public class TestingOpenSelectedEventArgs : EventArgs
    {
        public TestingOpenSelectedEventArgs(CBTTestingOpenBase testingOpen)
        {
            this.TestingOpen = testingOpen;
        }

        /// <summary>
        /// 该次选择的测试期
        /// </summary>
        public CBTTestingOpenBase TestingOpen
        {
            get;
            protected set;
        }

        /// <summary>
        /// 确定是否存在该次事件选择的测试期
        /// </summary>
        /// <returns></returns>
        public bool ExistsTestingOpen()
        {
            return this.TestingOpen != null;
        }
    }

}

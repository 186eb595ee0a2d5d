/*
 * Defines the exception for a display view whose data has not finished loading, with a fixed
 * message.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Model.Testing.Display
{
    using System;

    /// <summary>
    /// 显示视图的数据尚未加载完成。
    /// </summary>
    public class TestingDisplayViewDataNotLoadCompleteException : Exception
    {
        public TestingDisplayViewDataNotLoadCompleteException()
            : base("显示视图的数据尚未加载完成")
        {
        }

        /// <summary>
        /// Only builds the exception; callers still have to throw it.
        /// </summary>
        public static TestingDisplayViewDataNotLoadCompleteException Raise()
        {
            return new TestingDisplayViewDataNotLoadCompleteException();
        }
    }
}

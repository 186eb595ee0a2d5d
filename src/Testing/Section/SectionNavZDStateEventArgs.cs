/*
 * Carries the navigation view's width after it folds or expands; the constructor stores it and
 * only derived classes can change it.
 */
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Section
{
    /// <summary>
    /// 测试卷段导航折叠/展开状态改变的事件参数
    /// </summary>
    public class SectionNavZDStateEventArgs : EventArgs
    {
        public SectionNavZDStateEventArgs(int width)
        {
            this.Width = width;
        }

        /// <summary>
        /// 改变后的导航视图宽度
        /// </summary>
        public int Width
        {
            get;
            protected set;
        }
    }
}

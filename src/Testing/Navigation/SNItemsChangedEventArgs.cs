/*
 * Event arguments that carry the new size of the navigation items. The parameterless constructor
 * and the shared Empty instance both hold Size.Empty, and NewSize can only be set through a
 * constructor.
 */
using System;
using System.Drawing;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Navigation
{
    /// <summary>
    /// 导航项大小发生变化后的事件参数
    /// </summary>
    public class SNItemsChangedEventArgs : EventArgs
    {
        public SNItemsChangedEventArgs()
        {
            this.NewSize = Size.Empty;
        }
        public SNItemsChangedEventArgs(Size newSize)
        {
            this.NewSize = newSize;
        }

        private Size newSize;

        public Size NewSize
        {
            get { return newSize; }
            private set { newSize = value; }
        }

        /// <summary>
        /// Shared instance whose NewSize is Size.Empty, for raising the event without allocating
        /// new arguments.
        /// </summary>
        public static readonly SNItemsChangedEventArgs Empty = new SNItemsChangedEventArgs();

    }
}

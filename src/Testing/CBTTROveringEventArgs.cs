/*
 * Carries no data; raisers can reuse the static EmptyArgs instance rather than allocating new
 * arguments.
 */
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    /// <summary>
    /// 收卷事件参数
    /// </summary>
    public class CBTTROveringEventArgs : EventArgs
    {
        public CBTTROveringEventArgs()
        {
        }

        public readonly static CBTTROveringEventArgs EmptyArgs = new CBTTROveringEventArgs();
    }
}

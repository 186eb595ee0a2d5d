/*
 * Event arguments for showing help; they carry nothing beyond EventArgs.
 */
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Help
{
    /// <summary>
    /// 帮助界面显示事件参数
    /// </summary>
    public class CBTTRHelpShowingEventArgs : EventArgs
    {
        public CBTTRHelpShowingEventArgs() { }
    }
}

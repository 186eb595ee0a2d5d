/*
 * Event argument type with no data; raisers can pass the shared EmptyArgs instance instead of
 * creating one each time.
 */
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    /// <summary>
    /// 监控卸载事件参数
    /// </summary>
    public class CBTTRMoNUnInstallEventArgs : EventArgs
    {
        public CBTTRMoNUnInstallEventArgs()
        {
        }

        public readonly static CBTTRMoNUnInstallEventArgs EmptyArgs = new CBTTRMoNUnInstallEventArgs();
    }
}

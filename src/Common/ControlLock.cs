/*
 * Holds one shared on/off lock flag, reached through the static Instance built on first use: Lock
 * sets it, UnLoak and Dispose clear it, and IsLocking reads it.
 */
using System;

namespace ETestPlatform.SubSystem.CBT.Presentation.Common
{
    /// <summary>
    /// Control 锁。lock状态下点击退出将出现询问页面。
    /// </summary>
    public class ControlLock : IDisposable
    {
        /// <summary>
        /// Created by the static constructor; the public constructor still allows separate
        /// instances, each with its own flag.
        /// </summary>
        public static ControlLock Instance { get; private set; }

        static ControlLock()
        {
            Instance = new ControlLock();
        }

        public ControlLock()
        {
            this.lockState = false;
        }

        public void Lock()
        {
            this.lockState = true;
        }

        public void UnLoak()
        {
            this.lockState = false;
        }

        public bool IsLocking()
        {
            return this.lockState;
        }

        #region IDisposable 成员

        /// <summary>
        /// Only clears the flag, so a using block over Instance after Lock releases the lock at its
        /// end.
        /// </summary>
        public void Dispose()
        {
            this.lockState = false;
        }

        #endregion

        /// <summary>
        /// 锁状态
        /// </summary>
        private bool lockState = false;
    }
}

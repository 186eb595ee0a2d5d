/*
 * Provides one shared notifier carrying a bool for the exit button's visibility during signing.
 * Callers reach it through GetInstance.
 */
using ETestPlatform.Support.Functions;

namespace ETestPlatform.SubSystem.CBT.Presentation.Signing
{
    /// <summary>
    /// 签辩退出按钮可见性事件观察者
    /// </summary>
    public class CBTSigningExitVisibleEventObserver : ObjectEventObserver<bool>
    {
        /// <summary>
        /// 实例
        /// </summary>
        private static CBTSigningExitVisibleEventObserver _instance;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CBTSigningExitVisibleEventObserver():base(){ }

        /// <summary>
        /// 获取类的单元实例
        /// </summary>
        public static CBTSigningExitVisibleEventObserver GetInstance()
        {
            // The instance is created on the first call, and later calls return that same object.
            // The public constructor can still make separate instances apart from this one.
            if (_instance == null)
            {
                _instance = new CBTSigningExitVisibleEventObserver ();
            }
            return _instance;
        }


    }

}

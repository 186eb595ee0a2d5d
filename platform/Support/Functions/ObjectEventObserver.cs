using System;

namespace ETestPlatform.Support.Functions
{
    /// <summary>
    /// 对象事件观察者：一个共享的通知通道，发布者调用 Notify，订阅者通过 Notified 收到通知。
    /// </summary>
    /// <typeparam name="T">通知所携带的参数类型。</typeparam>
    public class ObjectEventObserver<T>
    {
        #region 事件
        /// <summary>
        /// 收到通知事件。
        /// </summary>
        public event EventHandler<T> Notified;
        #endregion

        #region 公开方法
        /// <summary>
        /// 以指定的发送者和参数通知所有订阅者。
        /// </summary>
        /// <param name="sender">引发通知的对象。</param>
        /// <param name="e">通知参数。</param>
        public void Notify(object sender, T e)
        {
            if (this.Notified != null)
            {
                this.Notified(sender, e);
            }
        }
        #endregion
    }
}

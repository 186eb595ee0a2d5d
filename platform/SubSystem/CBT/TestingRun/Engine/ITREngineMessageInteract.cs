using ETestPlatform.SubSystem.CBT.TestingRun.InteropMessage;

namespace ETestPlatform.SubSystem.CBT.TestingRun.Engine
{
    /// <summary>
    /// 测试运行引擎与用户的消息交互（提示、询问、警告、错误、重试）。
    /// </summary>
    public interface ITREngineMessageInteract
    {
        /// <summary>
        /// 询问，用户确认时返回 true。
        /// </summary>
        bool ShowQuestion(string message);

        /// <summary>
        /// 询问，用户确认时返回 true。
        /// </summary>
        bool ShowQuestion(TRInteropMessageBase message);

        /// <summary>
        /// 显示提示信息。
        /// </summary>
        void ShowInformation(string message);

        /// <summary>
        /// 显示提示信息。
        /// </summary>
        void ShowInformation(TRInteropMessageBase message);

        /// <summary>
        /// 显示警告。
        /// </summary>
        void ShowWarning(string message);

        /// <summary>
        /// 以异常的消息显示警告。
        /// </summary>
        void ShowWarning(System.Exception ex);

        /// <summary>
        /// 显示警告。
        /// </summary>
        void ShowWarning(TRInteropMessageBase message);

        /// <summary>
        /// 显示错误。
        /// </summary>
        void ShowError(string message);

        /// <summary>
        /// 显示错误。
        /// </summary>
        void ShowError(TRInteropMessageBase message);

        /// <summary>
        /// 询问是否重试，用户选择重试时返回 true。
        /// </summary>
        bool ShowRetry(string message);

        /// <summary>
        /// 询问是否重试，用户选择重试时返回 true。
        /// </summary>
        bool ShowRetry(TRInteropMessageBase message);
    }
}

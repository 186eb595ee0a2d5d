/*
 * Shows modal Windows Forms dialogs under one shared caption and turns the user's button choice
 * into a bool where a choice exists. The overloads that take a TRInteropMessageBase or an
 * Exception only pull out its text and forward to the string overloads, so all display logic sits
 * in four string methods. One instance is built lazily through the private constructor, and
 * DefaultCaption is read on every call, so changing it affects all later dialogs.
 */
using System;
using ETestPlatform.SubSystem.CBT.Presentation.Model;
using ETestPlatform.SubSystem.CBT.TestingRun.InteropMessage;
using ETestPlatform.SubSystem.CBT.TestingRun.Engine;
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    /// <summary>
    /// 测试运行交互比如弹出提示框。
    /// </summary>
    public class TestingMessageBox : ITREngineMessageInteract
    {
        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static TestingMessageBox GetInstance()
        {
            // The instance is created on the first call and reused afterwards, since the private
            // constructor leaves this as the only way to get one.
            if(_instance == null)
            {
                _instance = new TestingMessageBox();
            }

            return _instance;
        }

        #region 显示提示

        /// <summary>
        /// 提示默认标题。
        /// </summary>
        public static string DefaultCaption = "提示";

        public bool ShowQuestion(string message)
        {
            DialogResult result = MessageBox.Show(message, DefaultCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Yes gives true and No gives false.
            if(result == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool ShowQuestion(TRInteropMessageBase message)
        {
            // Shows the message's GetContent text; a null message throws NullReferenceException
            // before any dialog appears.
            return ShowQuestion(message.GetContent());
        }

        public void ShowInformation(string message)
        {
            MessageBox.Show(message, DefaultCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowInformation(TRInteropMessageBase message)
        {
            ShowInformation(message.GetContent());
        }

        public void ShowWarning(string message)
        {
            MessageBox.Show(message, DefaultCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowWarning(System.Exception ex)
        {
            // Only the exception's Message text is shown, not its stack trace or inner exceptions.
            ShowWarning(ex.Message);
        }

        public void ShowWarning(TRInteropMessageBase message)
        {
            ShowWarning(message.GetContent());
        }

        public void ShowError(string message)
        {
            MessageBox.Show(message, DefaultCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowError(TRInteropMessageBase message)
        {
            ShowError(message.GetContent());
        }

        public bool ShowRetry(string message)
        {
            // Unlike the other dialogs this one has no icon; Retry gives true and Cancel or any
            // other result gives false.
            DialogResult result = MessageBox.Show(message, DefaultCaption, MessageBoxButtons.RetryCancel, MessageBoxIcon.None);

            if (result == DialogResult.Retry)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool ShowRetry(TRInteropMessageBase message)
        {
            return ShowRetry(message.GetContent());
        }
        #endregion

        #region ==========构造方法=====
        private TestingMessageBox()
        {
        }

        /// <summary>
        /// Stays set for the rest of the process once created; nothing resets it.
        /// </summary>
        private static TestingMessageBox _instance;
        #endregion
    }
}

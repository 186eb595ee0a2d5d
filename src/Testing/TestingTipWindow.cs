/*
 * Fixed-size tool-window form that shows one message, centered in a label that fills the window.
 * SetMessageInfo can be called from any thread, because it moves the text update onto the form's
 * UI thread.
 */
using System;
using System.Windows.Forms;


namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    /// <summary>
    /// CBT试题提示视窗
    /// </summary>
    public partial class TestingTipWindow : Form
    {

        public TestingTipWindow()
        {
            this.InitializeComponent();
            this.Init();
        }

        /// <summary>
        /// Chains to the default constructor so that InitializeComponent has created editMsg before
        /// the message is assigned.
        /// </summary>
        public TestingTipWindow(string messageInfo):this()
        {
            this.SetMessageInfo(messageInfo);
        }
        #region Initialize

        private void Init()
        {
        }

        #endregion

        #region Proxy Delegate
        private delegate void SetMessageInfoHandler(string messageInfo);
        protected void ProxySetMessageInfo(string messageInfo)
        {
            this.editMsg.Text = messageInfo;
        }
        #endregion


        #region public methods
        public void SetMessageInfo(string messageInfo)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has set the text.
                this.Invoke(new SetMessageInfoHandler(ProxySetMessageInfo), new object[] { messageInfo });
            }
            else
            {
                ProxySetMessageInfo(messageInfo);
            }

        }

        #endregion
    }
}

/*
 * Borderless, screen-centered form that shows one status message during a wait. StartExecute shows
 * it and forces a repaint, MessageInfo updates the label and repaints at once, and StopExecute
 * closes it.
 */
using System.Windows.Forms;

namespace ETestPlatform.SubSystem.CBT.Presentation.Common
{
    public partial class WaitMessageView : System.Windows.Forms.Form
    {
        public WaitMessageView()
        {
            InitializeComponent();

            Init();
        }

        public WaitMessageView(string messageInfo)
            : this()
        {
            this.MessageInfo = messageInfo;
        }

        #region MessageInfo
        public string MessageInfo
        {
            get
            {
                return editMessageInfo.Text;
            }
            set
            {
                editMessageInfo.Text = value;
                // Refresh repaints synchronously, so new text appears even while the calling
                // thread is busy.
                this.Refresh();
            }
        }
        #endregion MessageInfo

        private void Init()
        {
            // Clears the designer placeholder text so the view starts blank.
            this.editMessageInfo.Text = string.Empty;
        }

        /// <summary>
        /// 开始执行等待操作
        /// </summary>
        public void StartExecute()
        {
            this.Show();
            this.Refresh();
        }

        /// <summary>
        /// 停止执行等待操作
        /// </summary>
        public void StopExecute()
        {
            // Closing a form opened with Show disposes it, so a new instance is needed to wait
            // again.
            this.Close();
        }
    }
}

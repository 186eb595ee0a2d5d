/*
 * Shows a countdown as text on a button. SetRemain writes minutes and seconds only while the view
 * is open, and Open clears the text. Close, when Closable is true, stops updates and shows a dash
 * placeholder. The view starts open, and SetText writes whatever the open state.
 */
using System.Windows.Forms;

using ETestPlatform.Infrastructure.DataType;

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timing
{
    /// <summary>
    /// 基于系统Button的倒计时时间显示器
    /// </summary>
    public class FixedTextTimingView : ITestingTimingView
    {
        /// <summary>
        /// 显示器
        /// </summary>
        private Button displayer = null;

        /// <summary>
        /// Gates SetRemain only; SetText ignores it.
        /// </summary>
        private bool openningFlag = false;

        public FixedTextTimingView(Button displayer, bool closable = true)
        {
            this.displayer = displayer;

            // 计时显示默认是开启的
            openningFlag = true;

            this.Closable = closable;
        }
        /// <summary>
        /// 界面是否是可关闭的
        /// 
        /// 因试场系统“时间显示”为空时不显示，因此答题过程需要不可关闭
        /// </summary>
        public bool Closable
        {
            get;
            set;
        }

        public void SetRemain(TimeValue remain)
        {
            // For example, 125 seconds gives 125 / 60 = 2 and 125 % 60 = 5, shown as 02:05.
            // Minutes are not capped, so 3725 seconds shows 62:05, and any fraction of a second is
            // dropped by the int cast.
            TimeValue remainInSeconds = remain.ConvertTo(TimeValueUnit.Second);

            // While closed, remaining-time updates are dropped, so the placeholder stays visible.
            if (IsOpenning() == false)
            {
                return;
            }
            // 将“秒”转换为“分:秒”
            // 不足2位的以0补至2位
            displayer.Text = string.Format("剩余时间  {0:D2}:{1:D2}", (int)remainInSeconds.Value / 60, (int)remainInSeconds.Value % 60);
        }

        public void SetText(string text)
        {
            displayer.Text = text;
        }

        public bool IsOpenning()
        {
            return openningFlag;
        }
        public void Open()
        {
            openningFlag = true;

            displayer.Text = string.Empty;
        }
        public void Close()
        {
            // When the view is not closable, Close is ignored and SetRemain keeps updating.
            if (this.Closable)
            {
                openningFlag = false;

                displayer.Text = "------------";
            }
        }

        #region ITestingBindObject 成员

        public object GetViewHandle()
        {
            // Reading Handle creates the button's window handle if it does not exist yet.
            return displayer.Handle;
        }

        #endregion


        #region ITestingComponent 成员

        public void SetEnabled(bool enabled)
        {
            displayer.Enabled = enabled;
        }

        public void SetVisible(bool visible)
        {
            displayer.Visible = visible;
        }

        #endregion
    }
}

// Stand-in for the DevExpress LabelControl: a WinForms Label whose AutoSizeMode chooses whether it
// sizes itself to its text.
namespace DevExpress.XtraEditors
{
    using System.Windows.Forms;

    /// <summary>
    /// 标签的自动大小方式。
    /// </summary>
    public enum LabelAutoSizeMode
    {
        /// <summary> 随文本调整大小。 </summary>
        Default,
        /// <summary> 不自动调整大小。 </summary>
        None
    }

    /// <summary>
    /// 标签控件。
    /// </summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            this.AutoSizeMode = LabelAutoSizeMode.Default;
        }

        /// <summary>
        /// 获取或设置自动大小方式；None 表示标签保持设定的大小。
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return this.autoSizeMode; }
            set
            {
                this.autoSizeMode = value;
                this.AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }
}

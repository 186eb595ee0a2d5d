// Stand-in for the DevExpress MemoEdit: a multiline WinForms TextBox. Its Properties bracket
// initialisation with a layout suspension; MenuManager keeps the bar manager it is given.
namespace DevExpress.XtraEditors
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraBars;

    /// <summary>
    /// 多行文本编辑控件。
    /// </summary>
    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            this.Multiline = true;
            this.AcceptsReturn = true;
            this.ScrollBars = ScrollBars.Vertical;
            this.Properties = new MemoEditProperties(this);
        }

        /// <summary>
        /// 获取编辑器设置。
        /// </summary>
        public MemoEditProperties Properties { get; private set; }

        /// <summary>
        /// 获取或设置提供菜单的栏管理器。
        /// </summary>
        public BarManager MenuManager { get; set; }
    }

    /// <summary>
    /// 多行文本编辑控件的设置；初始化期间挂起控件布局。
    /// </summary>
    public class MemoEditProperties : ISupportInitialize
    {
        private readonly Control owner;

        internal MemoEditProperties(Control owner)
        {
            this.owner = owner;
        }

        public void BeginInit()
        {
            this.owner.SuspendLayout();
        }

        public void EndInit()
        {
            this.owner.ResumeLayout();
        }
    }
}

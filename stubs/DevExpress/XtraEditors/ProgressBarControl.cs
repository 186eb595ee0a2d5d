// Stand-in for the DevExpress ProgressBarControl: a WinForms ProgressBar whose range is set through
// Properties (applied at EndInit while initialising) and whose position is set through EditValue.
namespace DevExpress.XtraEditors
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// 进度条控件。
    /// </summary>
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            this.Properties = new ProgressBarProperties(this);
        }

        /// <summary>
        /// 获取进度范围设置。
        /// </summary>
        public ProgressBarProperties Properties { get; private set; }

        /// <summary>
        /// 获取或设置当前进度（超出范围时取最近的端点）。
        /// </summary>
        public object EditValue
        {
            get { return this.Value; }
            set
            {
                int position = Convert.ToInt32(value);
                this.Value = Math.Max(this.Minimum, Math.Min(this.Maximum, position));
            }
        }
    }

    /// <summary>
    /// 进度条的范围设置。
    /// </summary>
    public class ProgressBarProperties : ISupportInitialize
    {
        private readonly ProgressBar owner;
        private int minimum;
        private int maximum;
        private int initCount;

        internal ProgressBarProperties(ProgressBar owner)
        {
            this.owner = owner;
            this.minimum = owner.Minimum;
            this.maximum = owner.Maximum;
        }

        /// <summary>
        /// 获取或设置最小值。
        /// </summary>
        public int Minimum
        {
            get { return this.minimum; }
            set
            {
                this.minimum = value;
                this.Apply();
            }
        }

        /// <summary>
        /// 获取或设置最大值。
        /// </summary>
        public int Maximum
        {
            get { return this.maximum; }
            set
            {
                this.maximum = value;
                this.Apply();
            }
        }

        public void BeginInit()
        {
            this.initCount++;
        }

        public void EndInit()
        {
            this.initCount--;
            this.Apply();
        }

        private void Apply()
        {
            if (this.initCount > 0)
            {
                return;
            }

            this.owner.Minimum = this.minimum;
            this.owner.Maximum = this.maximum;
        }
    }
}

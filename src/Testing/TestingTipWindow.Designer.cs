namespace ETestPlatform.SubSystem.CBT.Presentation.Testing
{
    partial class TestingTipWindow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.editMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // editMsg
            // 
            this.editMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editMsg.Location = new System.Drawing.Point(0, 0);
            this.editMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.editMsg.Name = "editMsg";
            this.editMsg.Size = new System.Drawing.Size(394, 278);
            this.editMsg.TabIndex = 0;
            this.editMsg.Text = "[msg]";
            this.editMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TestingTipWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(394, 278);
            this.Controls.Add(this.editMsg);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestingTipWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label editMsg;
    }
}

namespace ETestPlatform.SubSystem.CBT.Presentation.Common
{
    partial class WaitMessageView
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

        private void InitializeComponent()
        {
            this.editMessageInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // editMessageInfo
            // 
            this.editMessageInfo.BackColor = System.Drawing.Color.Transparent;
            this.editMessageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editMessageInfo.Location = new System.Drawing.Point(0, 0);
            this.editMessageInfo.Name = "editMessageInfo";
            this.editMessageInfo.Size = new System.Drawing.Size(251, 79);
            this.editMessageInfo.TabIndex = 0;
            this.editMessageInfo.Text = "Message";
            this.editMessageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitMessageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(251, 79);
            this.Controls.Add(this.editMessageInfo);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitMessageView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WaitMessageView";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label editMessageInfo;
    }
}

namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    partial class CommonTestingAudioCaptureView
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.editAudioCaptureLog = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageAudioCaptureLog = new System.Windows.Forms.TabPage();
            this.tabPageAudioCaptureView = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.tabPageAudioCaptureLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // editAudioCaptureLog
            // 
            this.editAudioCaptureLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editAudioCaptureLog.Location = new System.Drawing.Point(3, 3);
            this.editAudioCaptureLog.Multiline = true;
            this.editAudioCaptureLog.Name = "editAudioCaptureLog";
            this.editAudioCaptureLog.Size = new System.Drawing.Size(264, 232);
            this.editAudioCaptureLog.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageAudioCaptureLog);
            this.tabControl1.Controls.Add(this.tabPageAudioCaptureView);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(278, 264);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPageAudioCaptureLog
            // 
            this.tabPageAudioCaptureLog.Controls.Add(this.editAudioCaptureLog);
            this.tabPageAudioCaptureLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageAudioCaptureLog.Name = "tabPageAudioCaptureLog";
            this.tabPageAudioCaptureLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAudioCaptureLog.Size = new System.Drawing.Size(270, 238);
            this.tabPageAudioCaptureLog.TabIndex = 0;
            this.tabPageAudioCaptureLog.Text = "音频采集日志";
            this.tabPageAudioCaptureLog.UseVisualStyleBackColor = true;
            // 
            // tabPageAudioCaptureView
            // 
            this.tabPageAudioCaptureView.Location = new System.Drawing.Point(4, 22);
            this.tabPageAudioCaptureView.Name = "tabPageAudioCaptureView";
            this.tabPageAudioCaptureView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAudioCaptureView.Size = new System.Drawing.Size(270, 238);
            this.tabPageAudioCaptureView.TabIndex = 1;
            this.tabPageAudioCaptureView.Text = "音频采集面板";
            this.tabPageAudioCaptureView.UseVisualStyleBackColor = true;
            // 
            // CommonTestingAudioCaptureView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "CommonAudioCaptureView";
            this.Size = new System.Drawing.Size(278, 264);
            this.tabControl1.ResumeLayout(false);
            this.tabPageAudioCaptureLog.ResumeLayout(false);
            this.tabPageAudioCaptureLog.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox editAudioCaptureLog;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageAudioCaptureLog;
        private System.Windows.Forms.TabPage tabPageAudioCaptureView;
    }
}

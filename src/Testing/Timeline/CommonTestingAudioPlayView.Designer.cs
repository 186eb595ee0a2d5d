namespace ETestPlatform.SubSystem.CBT.Presentation.Testing.Timeline
{
    partial class CommonTestingAudioPlayView
    {
        private System.ComponentModel.IContainer components = null;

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
            this.editPlayLog = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePlayLog = new System.Windows.Forms.TabPage();
            this.tabPagePlayView = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.tabPagePlayLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // editPlayLog
            // 
            this.editPlayLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editPlayLog.Location = new System.Drawing.Point(3, 3);
            this.editPlayLog.Multiline = true;
            this.editPlayLog.Name = "editPlayLog";
            this.editPlayLog.Size = new System.Drawing.Size(264, 232);
            this.editPlayLog.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePlayLog);
            this.tabControl1.Controls.Add(this.tabPagePlayView);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(278, 264);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPagePlayLog
            // 
            this.tabPagePlayLog.Controls.Add(this.editPlayLog);
            this.tabPagePlayLog.Location = new System.Drawing.Point(4, 22);
            this.tabPagePlayLog.Name = "tabPagePlayLog";
            this.tabPagePlayLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlayLog.Size = new System.Drawing.Size(270, 238);
            this.tabPagePlayLog.TabIndex = 0;
            this.tabPagePlayLog.Text = "音频播放日志";
            this.tabPagePlayLog.UseVisualStyleBackColor = true;
            // 
            // tabPagePlayView
            // 
            this.tabPagePlayView.Location = new System.Drawing.Point(4, 22);
            this.tabPagePlayView.Name = "tabPagePlayView";
            this.tabPagePlayView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlayView.Size = new System.Drawing.Size(192, 74);
            this.tabPagePlayView.TabIndex = 1;
            this.tabPagePlayView.Text = "音频播放面板";
            this.tabPagePlayView.UseVisualStyleBackColor = true;
            // 
            // CommonTestingAudioPlayView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "CommonAudioPlayView";
            this.Size = new System.Drawing.Size(278, 264);
            this.tabControl1.ResumeLayout(false);
            this.tabPagePlayLog.ResumeLayout(false);
            this.tabPagePlayLog.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox editPlayLog;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPagePlayLog;
        private System.Windows.Forms.TabPage tabPagePlayView;
    }
}

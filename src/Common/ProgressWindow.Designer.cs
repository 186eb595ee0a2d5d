namespace ETestPlatform.SubSystem.CBT.Presentation.Common
{
    partial class ProgressWindow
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.editStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.editProgress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // editProgress
            // 
            this.editProgress.Location = new System.Drawing.Point(16, 41);
            this.editProgress.Name = "editProgress";
            this.editProgress.Size = new System.Drawing.Size(364, 18);
            this.editProgress.TabIndex = 0;
            // 
            // editStatus
            // 
            this.editStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.editStatus.Location = new System.Drawing.Point(16, 21);
            this.editStatus.Name = "editStatus";
            this.editStatus.Size = new System.Drawing.Size(364, 14);
            this.editStatus.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(305, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            // 
            // ProgressWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 103);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.editStatus);
            this.Controls.Add(this.editProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgressWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "进度";
            ((System.ComponentModel.ISupportInitialize)(this.editProgress.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ProgressBarControl editProgress;
        private DevExpress.XtraEditors.LabelControl editStatus;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
    }
}

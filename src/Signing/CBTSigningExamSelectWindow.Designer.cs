namespace ETestPlatform.SubSystem.CBT.Presentation.Signing
{
    partial class CBTSigningExamSelectWindow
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
            this.editExams = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // editExams
            // 
            this.editExams.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editExams.FormattingEnabled = true;
            this.editExams.Location = new System.Drawing.Point(13, 13);
            this.editExams.Name = "editExams";
            this.editExams.Size = new System.Drawing.Size(311, 20);
            this.editExams.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(80, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(183, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CBTSigningExamSelectWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 76);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.editExams);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CBTSigningExamSelectWindow";
            this.Text = "考试项目";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox editExams;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

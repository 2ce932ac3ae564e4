namespace dravoro
{
    partial class AboutForm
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
            this.mLabName = new System.Windows.Forms.Label();
            this.mLabVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mLabName
            // 
            this.mLabName.AutoSize = true;
            this.mLabName.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabName.Location = new System.Drawing.Point(40, 40);
            this.mLabName.Name = "mLabName";
            this.mLabName.TabIndex = 0;
            // 
            // mLabVersion
            // 
            this.mLabVersion.AutoSize = true;
            this.mLabVersion.Location = new System.Drawing.Point(42, 90);
            this.mLabVersion.Name = "mLabVersion";
            this.mLabVersion.TabIndex = 1;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(954, 615);
            this.Controls.Add(this.mLabName);
            this.Controls.Add(this.mLabVersion);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AboutForm";
            this.Text = "AboutForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label mLabName;
        private System.Windows.Forms.Label mLabVersion;
    }
}

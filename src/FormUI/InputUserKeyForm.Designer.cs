namespace dravoro.FormUI
{
    partial class InputUserKeyForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.mTextKey = new CCWin.SkinControl.SkinTextBox();
            this.mBtnOK = new CCWin.SkinControl.SkinButton();
            this.mBtnCancel = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "配置卡密钥:";
            // 
            // mTextKey
            // 
            this.mTextKey.Location = new System.Drawing.Point(110, 18);
            this.mTextKey.MaxLength = 12;
            this.mTextKey.Name = "mTextKey";
            this.mTextKey.Size = new System.Drawing.Size(220, 28);
            this.mTextKey.SkinTxt.WaterText = "12位十六进制";
            this.mTextKey.TabIndex = 1;
            // 
            // mBtnOK
            // 
            this.mBtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mBtnOK.Location = new System.Drawing.Point(110, 64);
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.Size = new System.Drawing.Size(100, 30);
            this.mBtnOK.TabIndex = 2;
            this.mBtnOK.ForeColor = System.Drawing.Color.White;
            this.mBtnOK.Text = "确定";
            // 
            // mBtnCancel
            // 
            this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mBtnCancel.Location = new System.Drawing.Point(230, 64);
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.Size = new System.Drawing.Size(100, 30);
            this.mBtnCancel.TabIndex = 3;
            this.mBtnCancel.ForeColor = System.Drawing.Color.White;
            this.mBtnCancel.Text = "取消";
            // 
            // InputUserKeyForm
            // 
            this.AcceptButton = this.mBtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.mBtnCancel;
            this.ClientSize = new System.Drawing.Size(360, 112);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mTextKey);
            this.Controls.Add(this.mBtnOK);
            this.Controls.Add(this.mBtnCancel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputUserKeyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改配置卡密钥";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinTextBox mTextKey;
        private CCWin.SkinControl.SkinButton mBtnOK;
        private CCWin.SkinControl.SkinButton mBtnCancel;
    }
}

namespace dravoro
{
    partial class TypeAApduForm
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lst_Commands = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_Apdu_Cmd = new CCWin.SkinControl.SkinTextBox();
            this.txt_Apdu_Res = new CCWin.SkinControl.SkinTextBox();
            this.btn_Apdu = new CCWin.SkinControl.SkinButton();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.lst_Commands);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txt_Apdu_Cmd);
            this.groupBox3.Controls.Add(this.txt_Apdu_Res);
            this.groupBox3.Controls.Add(this.btn_Apdu);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(930, 420);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "TypeA CPU卡 APDU";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "常用指令:";
            // 
            // lst_Commands
            // 
            this.lst_Commands.FormattingEnabled = true;
            this.lst_Commands.ItemHeight = 17;
            this.lst_Commands.Location = new System.Drawing.Point(20, 56);
            this.lst_Commands.Name = "lst_Commands";
            this.lst_Commands.Size = new System.Drawing.Size(420, 174);
            this.lst_Commands.TabIndex = 1;
            this.lst_Commands.SelectedIndexChanged += new System.EventHandler(this.lst_Commands_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 250);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 2;
            this.label9.Text = "APDU指令:";
            // 
            // txt_Apdu_Cmd
            // 
            this.txt_Apdu_Cmd.Location = new System.Drawing.Point(20, 275);
            this.txt_Apdu_Cmd.Name = "txt_Apdu_Cmd";
            this.txt_Apdu_Cmd.Size = new System.Drawing.Size(740, 28);
            this.txt_Apdu_Cmd.SkinTxt.WaterText = "APDU指令";
            this.txt_Apdu_Cmd.TabIndex = 3;
            // 
            // btn_Apdu
            // 
            this.btn_Apdu.Location = new System.Drawing.Point(780, 275);
            this.btn_Apdu.Name = "btn_Apdu";
            this.btn_Apdu.Size = new System.Drawing.Size(120, 28);
            this.btn_Apdu.TabIndex = 4;
            this.btn_Apdu.ForeColor = System.Drawing.Color.White;
            this.btn_Apdu.Text = "发送";
            this.btn_Apdu.UseVisualStyleBackColor = true;
            this.btn_Apdu.Click += new System.EventHandler(this.btn_Apdu_Click);
            // 
            // txt_Apdu_Res
            // 
            this.txt_Apdu_Res.Location = new System.Drawing.Point(20, 325);
            this.txt_Apdu_Res.Name = "txt_Apdu_Res";
            this.txt_Apdu_Res.ReadOnly = true;
            this.txt_Apdu_Res.Size = new System.Drawing.Size(880, 28);
            this.txt_Apdu_Res.SkinTxt.WaterText = "APDU响应";
            this.txt_Apdu_Res.TabIndex = 5;
            // 
            // TypeAApduForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(954, 615);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TypeAApduForm";
            this.Text = "TypeAApduForm";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lst_Commands;
        private System.Windows.Forms.Label label9;
        private CCWin.SkinControl.SkinTextBox txt_Apdu_Cmd;
        private CCWin.SkinControl.SkinTextBox txt_Apdu_Res;
        private CCWin.SkinControl.SkinButton btn_Apdu;
    }
}

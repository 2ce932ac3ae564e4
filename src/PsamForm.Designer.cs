namespace dravoro
{
    partial class PsamForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PsamForm));
            this.txt_ResetRes = new CCWin.SkinControl.SkinTextBox();
            this.btn_Reset = new CCWin.SkinControl.SkinButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb_Sam3 = new System.Windows.Forms.RadioButton();
            this.rb_Sam2 = new System.Windows.Forms.RadioButton();
            this.rb_Sam1 = new System.Windows.Forms.RadioButton();
            this.rb_Sam0 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_Apdu_Res = new CCWin.SkinControl.SkinTextBox();
            this.txt_Apdu_Cmd = new CCWin.SkinControl.SkinTextBox();
            this.btn_Apdu = new CCWin.SkinControl.SkinButton();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_ResetRes
            // 
            this.txt_ResetRes.BackColor = System.Drawing.Color.Transparent;
            this.txt_ResetRes.DownBack = null;
            this.txt_ResetRes.Icon = null;
            this.txt_ResetRes.IconIsButton = false;
            this.txt_ResetRes.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_ResetRes.IsPasswordChat = '\0';
            this.txt_ResetRes.IsSystemPasswordChar = false;
            this.txt_ResetRes.Lines = new string[0];
            this.txt_ResetRes.Location = new System.Drawing.Point(153, 40);
            this.txt_ResetRes.Margin = new System.Windows.Forms.Padding(0);
            this.txt_ResetRes.MaxLength = 8;
            this.txt_ResetRes.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_ResetRes.MouseBack = null;
            this.txt_ResetRes.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_ResetRes.Multiline = false;
            this.txt_ResetRes.Name = "txt_ResetRes";
            this.txt_ResetRes.NormlBack = null;
            this.txt_ResetRes.Padding = new System.Windows.Forms.Padding(5);
            this.txt_ResetRes.ReadOnly = false;
            this.txt_ResetRes.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_ResetRes.Size = new System.Drawing.Size(666, 28);
            // 
            // 
            // 
            this.txt_ResetRes.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ResetRes.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_ResetRes.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_ResetRes.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txt_ResetRes.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_ResetRes.SkinTxt.MaxLength = 8;
            this.txt_ResetRes.SkinTxt.Name = "BaseText";
            this.txt_ResetRes.SkinTxt.Size = new System.Drawing.Size(656, 16);
            this.txt_ResetRes.SkinTxt.TabIndex = 0;
            this.txt_ResetRes.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ResetRes.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.txt_ResetRes.SkinTxt.WaterText = "复位信息";
            this.txt_ResetRes.TabIndex = 106;
            this.txt_ResetRes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_ResetRes.WaterColor = System.Drawing.Color.LightGray;
            this.txt_ResetRes.WaterText = "复位信息";
            this.txt_ResetRes.WordWrap = true;
            // 
            // btn_Reset
            // 
            this.btn_Reset.BackColor = System.Drawing.Color.Transparent;
            this.btn_Reset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Reset.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btn_Reset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btn_Reset.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Reset.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Reset.DownBack")));
            this.btn_Reset.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_Reset.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Reset.ForeColor = System.Drawing.Color.White;
            this.btn_Reset.Location = new System.Drawing.Point(21, 40);
            this.btn_Reset.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Reset.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Reset.MouseBack")));
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Reset.NormlBack")));
            this.btn_Reset.Palace = true;
            this.btn_Reset.Size = new System.Drawing.Size(122, 31);
            this.btn_Reset.TabIndex = 100;
            this.btn_Reset.Text = "1.卡片复位";
            this.btn_Reset.UseVisualStyleBackColor = false;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb_Sam3);
            this.groupBox1.Controls.Add(this.rb_Sam2);
            this.groupBox1.Controls.Add(this.rb_Sam1);
            this.groupBox1.Controls.Add(this.rb_Sam0);
            this.groupBox1.Location = new System.Drawing.Point(209, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(487, 75);
            this.groupBox1.TabIndex = 109;
            this.groupBox1.TabStop = false;
            // 
            // rb_Sam3
            // 
            this.rb_Sam3.AutoSize = true;
            this.rb_Sam3.Location = new System.Drawing.Point(387, 35);
            this.rb_Sam3.Name = "rb_Sam3";
            this.rb_Sam3.Size = new System.Drawing.Size(60, 21);
            this.rb_Sam3.TabIndex = 3;
            this.rb_Sam3.Text = "SAM3";
            this.rb_Sam3.UseVisualStyleBackColor = true;
            // 
            // rb_Sam2
            // 
            this.rb_Sam2.AutoSize = true;
            this.rb_Sam2.Location = new System.Drawing.Point(272, 35);
            this.rb_Sam2.Name = "rb_Sam2";
            this.rb_Sam2.Size = new System.Drawing.Size(60, 21);
            this.rb_Sam2.TabIndex = 2;
            this.rb_Sam2.Text = "SAM2";
            this.rb_Sam2.UseVisualStyleBackColor = true;
            // 
            // rb_Sam1
            // 
            this.rb_Sam1.AutoSize = true;
            this.rb_Sam1.Location = new System.Drawing.Point(157, 35);
            this.rb_Sam1.Name = "rb_Sam1";
            this.rb_Sam1.Size = new System.Drawing.Size(60, 21);
            this.rb_Sam1.TabIndex = 1;
            this.rb_Sam1.Text = "SAM1";
            this.rb_Sam1.UseVisualStyleBackColor = true;
            // 
            // rb_Sam0
            // 
            this.rb_Sam0.AutoSize = true;
            this.rb_Sam0.Checked = true;
            this.rb_Sam0.Location = new System.Drawing.Point(42, 35);
            this.rb_Sam0.Name = "rb_Sam0";
            this.rb_Sam0.Size = new System.Drawing.Size(60, 21);
            this.rb_Sam0.TabIndex = 0;
            this.rb_Sam0.TabStop = true;
            this.rb_Sam0.Text = "SAM0";
            this.rb_Sam0.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txt_ResetRes);
            this.groupBox3.Controls.Add(this.txt_Apdu_Res);
            this.groupBox3.Controls.Add(this.btn_Reset);
            this.groupBox3.Controls.Add(this.txt_Apdu_Cmd);
            this.groupBox3.Controls.Add(this.btn_Apdu);
            this.groupBox3.Location = new System.Drawing.Point(56, 135);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(837, 180);
            this.groupBox3.TabIndex = 111;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "SAM APDU通道";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label9.Location = new System.Drawing.Point(119, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 16);
            this.label9.TabIndex = 125;
            this.label9.Text = "返回";
            // 
            // txt_Apdu_Res
            // 
            this.txt_Apdu_Res.BackColor = System.Drawing.Color.Transparent;
            this.txt_Apdu_Res.DownBack = null;
            this.txt_Apdu_Res.Icon = null;
            this.txt_Apdu_Res.IconIsButton = false;
            this.txt_Apdu_Res.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Apdu_Res.IsPasswordChat = '\0';
            this.txt_Apdu_Res.IsSystemPasswordChar = false;
            this.txt_Apdu_Res.Lines = new string[0];
            this.txt_Apdu_Res.Location = new System.Drawing.Point(153, 133);
            this.txt_Apdu_Res.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Apdu_Res.MaxLength = 8;
            this.txt_Apdu_Res.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Apdu_Res.MouseBack = null;
            this.txt_Apdu_Res.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Apdu_Res.Multiline = false;
            this.txt_Apdu_Res.Name = "txt_Apdu_Res";
            this.txt_Apdu_Res.NormlBack = null;
            this.txt_Apdu_Res.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Apdu_Res.ReadOnly = false;
            this.txt_Apdu_Res.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Apdu_Res.Size = new System.Drawing.Size(666, 28);
            // 
            // 
            // 
            this.txt_Apdu_Res.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Apdu_Res.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Apdu_Res.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Apdu_Res.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txt_Apdu_Res.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Apdu_Res.SkinTxt.MaxLength = 8;
            this.txt_Apdu_Res.SkinTxt.Name = "BaseText";
            this.txt_Apdu_Res.SkinTxt.Size = new System.Drawing.Size(656, 16);
            this.txt_Apdu_Res.SkinTxt.TabIndex = 0;
            this.txt_Apdu_Res.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Apdu_Res.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.txt_Apdu_Res.SkinTxt.WaterText = "返回数据";
            this.txt_Apdu_Res.TabIndex = 107;
            this.txt_Apdu_Res.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Apdu_Res.WaterColor = System.Drawing.Color.LightGray;
            this.txt_Apdu_Res.WaterText = "返回数据";
            this.txt_Apdu_Res.WordWrap = true;
            // 
            // txt_Apdu_Cmd
            // 
            this.txt_Apdu_Cmd.BackColor = System.Drawing.Color.Transparent;
            this.txt_Apdu_Cmd.DownBack = null;
            this.txt_Apdu_Cmd.Icon = null;
            this.txt_Apdu_Cmd.IconIsButton = false;
            this.txt_Apdu_Cmd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Apdu_Cmd.IsPasswordChat = '\0';
            this.txt_Apdu_Cmd.IsSystemPasswordChar = false;
            this.txt_Apdu_Cmd.Lines = new string[0];
            this.txt_Apdu_Cmd.Location = new System.Drawing.Point(153, 93);
            this.txt_Apdu_Cmd.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Apdu_Cmd.MaxLength = 65535;
            this.txt_Apdu_Cmd.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_Apdu_Cmd.MouseBack = null;
            this.txt_Apdu_Cmd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_Apdu_Cmd.Multiline = false;
            this.txt_Apdu_Cmd.Name = "txt_Apdu_Cmd";
            this.txt_Apdu_Cmd.NormlBack = null;
            this.txt_Apdu_Cmd.Padding = new System.Windows.Forms.Padding(5);
            this.txt_Apdu_Cmd.ReadOnly = false;
            this.txt_Apdu_Cmd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_Apdu_Cmd.Size = new System.Drawing.Size(666, 28);
            // 
            // 
            // 
            this.txt_Apdu_Cmd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Apdu_Cmd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Apdu_Cmd.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Apdu_Cmd.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txt_Apdu_Cmd.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_Apdu_Cmd.SkinTxt.MaxLength = 65535;
            this.txt_Apdu_Cmd.SkinTxt.Name = "BaseText";
            this.txt_Apdu_Cmd.SkinTxt.Size = new System.Drawing.Size(656, 16);
            this.txt_Apdu_Cmd.SkinTxt.TabIndex = 0;
            this.txt_Apdu_Cmd.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Apdu_Cmd.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.txt_Apdu_Cmd.SkinTxt.WaterText = "apdu指令(Hex)";
            this.txt_Apdu_Cmd.TabIndex = 106;
            this.txt_Apdu_Cmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Apdu_Cmd.WaterColor = System.Drawing.Color.LightGray;
            this.txt_Apdu_Cmd.WaterText = "apdu指令(Hex)";
            this.txt_Apdu_Cmd.WordWrap = true;
            // 
            // btn_Apdu
            // 
            this.btn_Apdu.BackColor = System.Drawing.Color.Transparent;
            this.btn_Apdu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Apdu.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btn_Apdu.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btn_Apdu.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_Apdu.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Apdu.DownBack")));
            this.btn_Apdu.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_Apdu.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_Apdu.ForeColor = System.Drawing.Color.White;
            this.btn_Apdu.Location = new System.Drawing.Point(21, 93);
            this.btn_Apdu.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Apdu.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Apdu.MouseBack")));
            this.btn_Apdu.Name = "btn_Apdu";
            this.btn_Apdu.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Apdu.NormlBack")));
            this.btn_Apdu.Palace = true;
            this.btn_Apdu.Size = new System.Drawing.Size(122, 31);
            this.btn_Apdu.TabIndex = 100;
            this.btn_Apdu.Text = "2.发送APDU";
            this.btn_Apdu.UseVisualStyleBackColor = false;
            this.btn_Apdu.Click += new System.EventHandler(this.btn_Apdu_Click);
            // 
            // PsamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(954, 615);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PsamForm";
            this.Text = "SecurityCardForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinTextBox txt_ResetRes;
        private CCWin.SkinControl.SkinButton btn_Reset;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb_Sam3;
        private System.Windows.Forms.RadioButton rb_Sam2;
        private System.Windows.Forms.RadioButton rb_Sam1;
        private System.Windows.Forms.RadioButton rb_Sam0;
        private System.Windows.Forms.GroupBox groupBox3;
        private CCWin.SkinControl.SkinTextBox txt_Apdu_Cmd;
        private CCWin.SkinControl.SkinButton btn_Apdu;
        private CCWin.SkinControl.SkinTextBox txt_Apdu_Res;
        private System.Windows.Forms.Label label9;
    }
}

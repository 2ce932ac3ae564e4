namespace dravoro.FormUI
{
    partial class SecurityParametersForm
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityParametersForm));
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.mTextGetUserCode = new CCWin.SkinControl.SkinTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mTextGetCode = new CCWin.SkinControl.SkinTextBox();
            this.mBtnGetFacCode = new CCWin.SkinControl.SkinButton();
            this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mTextSetUserCode = new CCWin.SkinControl.SkinTextBox();
            this.mTextSetCode = new CCWin.SkinControl.SkinTextBox();
            this.mBtnSetFacCode = new CCWin.SkinControl.SkinButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinPanel5 = new CCWin.SkinControl.SkinPanel();
            this.mBtnCreateChipCard = new CCWin.SkinControl.SkinButton();
            this.label3 = new System.Windows.Forms.Label();
            this.skinPanel4.SuspendLayout();
            this.skinPanel3.SuspendLayout();
            this.skinPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel4.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel4.Controls.Add(this.label6);
            this.skinPanel4.Controls.Add(this.mTextGetUserCode);
            this.skinPanel4.Controls.Add(this.label5);
            this.skinPanel4.Controls.Add(this.mTextGetCode);
            this.skinPanel4.Controls.Add(this.mBtnGetFacCode);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(29, 323);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(527, 111);
            this.skinPanel4.TabIndex = 183;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(194, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 169;
            this.label6.Text = "客户密钥";
            // 
            // mTextGetUserCode
            // 
            this.mTextGetUserCode.BackColor = System.Drawing.Color.Transparent;
            this.mTextGetUserCode.DownBack = null;
            this.mTextGetUserCode.Icon = null;
            this.mTextGetUserCode.IconIsButton = false;
            this.mTextGetUserCode.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGetUserCode.IsPasswordChat = '\0';
            this.mTextGetUserCode.IsSystemPasswordChar = false;
            this.mTextGetUserCode.Lines = new string[0];
            this.mTextGetUserCode.Location = new System.Drawing.Point(254, 63);
            this.mTextGetUserCode.Margin = new System.Windows.Forms.Padding(0);
            this.mTextGetUserCode.MaxLength = 32;
            this.mTextGetUserCode.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextGetUserCode.MouseBack = null;
            this.mTextGetUserCode.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGetUserCode.Multiline = false;
            this.mTextGetUserCode.Name = "mTextGetUserCode";
            this.mTextGetUserCode.NormlBack = null;
            this.mTextGetUserCode.Padding = new System.Windows.Forms.Padding(5);
            this.mTextGetUserCode.ReadOnly = false;
            this.mTextGetUserCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextGetUserCode.Size = new System.Drawing.Size(235, 28);
            // 
            // 
            // 
            this.mTextGetUserCode.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextGetUserCode.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextGetUserCode.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextGetUserCode.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextGetUserCode.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextGetUserCode.SkinTxt.MaxLength = 32;
            this.mTextGetUserCode.SkinTxt.Name = "BaseText";
            this.mTextGetUserCode.SkinTxt.Size = new System.Drawing.Size(225, 16);
            this.mTextGetUserCode.SkinTxt.TabIndex = 0;
            this.mTextGetUserCode.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGetUserCode.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGetUserCode.SkinTxt.WaterText = "显示客户密钥";
            this.mTextGetUserCode.TabIndex = 168;
            this.mTextGetUserCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGetUserCode.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGetUserCode.WaterText = "显示客户密钥";
            this.mTextGetUserCode.WordWrap = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(193, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 169;
            this.label5.Text = "厂商密钥";
            // 
            // mTextGetCode
            // 
            this.mTextGetCode.BackColor = System.Drawing.Color.Transparent;
            this.mTextGetCode.DownBack = null;
            this.mTextGetCode.Icon = null;
            this.mTextGetCode.IconIsButton = false;
            this.mTextGetCode.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGetCode.IsPasswordChat = '\0';
            this.mTextGetCode.IsSystemPasswordChar = false;
            this.mTextGetCode.Lines = new string[0];
            this.mTextGetCode.Location = new System.Drawing.Point(254, 20);
            this.mTextGetCode.Margin = new System.Windows.Forms.Padding(0);
            this.mTextGetCode.MaxLength = 32;
            this.mTextGetCode.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextGetCode.MouseBack = null;
            this.mTextGetCode.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGetCode.Multiline = false;
            this.mTextGetCode.Name = "mTextGetCode";
            this.mTextGetCode.NormlBack = null;
            this.mTextGetCode.Padding = new System.Windows.Forms.Padding(5);
            this.mTextGetCode.ReadOnly = false;
            this.mTextGetCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextGetCode.Size = new System.Drawing.Size(235, 28);
            // 
            // 
            // 
            this.mTextGetCode.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextGetCode.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextGetCode.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextGetCode.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextGetCode.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextGetCode.SkinTxt.MaxLength = 32;
            this.mTextGetCode.SkinTxt.Name = "BaseText";
            this.mTextGetCode.SkinTxt.Size = new System.Drawing.Size(225, 16);
            this.mTextGetCode.SkinTxt.TabIndex = 0;
            this.mTextGetCode.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGetCode.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGetCode.SkinTxt.WaterText = "显示厂商密钥";
            this.mTextGetCode.TabIndex = 168;
            this.mTextGetCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGetCode.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGetCode.WaterText = "显示厂商密钥";
            this.mTextGetCode.WordWrap = true;
            // 
            // mBtnGetFacCode
            // 
            this.mBtnGetFacCode.BackColor = System.Drawing.Color.Transparent;
            this.mBtnGetFacCode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnGetFacCode.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetFacCode.DownBack")));
            this.mBtnGetFacCode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnGetFacCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnGetFacCode.ForeColor = System.Drawing.Color.White;
            this.mBtnGetFacCode.Location = new System.Drawing.Point(55, 35);
            this.mBtnGetFacCode.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetFacCode.MouseBack")));
            this.mBtnGetFacCode.Name = "mBtnGetFacCode";
            this.mBtnGetFacCode.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetFacCode.NormlBack")));
            this.mBtnGetFacCode.Size = new System.Drawing.Size(95, 31);
            this.mBtnGetFacCode.TabIndex = 167;
            this.mBtnGetFacCode.Text = "获取";
            this.mBtnGetFacCode.UseVisualStyleBackColor = false;
            this.mBtnGetFacCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnGetFacCode_MouseUp);
            // 
            // skinPanel3
            // 
            this.skinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel3.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel3.Controls.Add(this.label4);
            this.skinPanel3.Controls.Add(this.label1);
            this.skinPanel3.Controls.Add(this.mTextSetUserCode);
            this.skinPanel3.Controls.Add(this.mTextSetCode);
            this.skinPanel3.Controls.Add(this.mBtnSetFacCode);
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new System.Drawing.Point(29, 193);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Size = new System.Drawing.Size(527, 102);
            this.skinPanel3.TabIndex = 184;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(194, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 169;
            this.label4.Text = "客户密钥";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(193, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 169;
            this.label1.Text = "厂商密钥";
            // 
            // mTextSetUserCode
            // 
            this.mTextSetUserCode.BackColor = System.Drawing.Color.Transparent;
            this.mTextSetUserCode.DownBack = null;
            this.mTextSetUserCode.Icon = null;
            this.mTextSetUserCode.IconIsButton = false;
            this.mTextSetUserCode.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSetUserCode.IsPasswordChat = '\0';
            this.mTextSetUserCode.IsSystemPasswordChar = false;
            this.mTextSetUserCode.Lines = new string[0];
            this.mTextSetUserCode.Location = new System.Drawing.Point(254, 59);
            this.mTextSetUserCode.Margin = new System.Windows.Forms.Padding(0);
            this.mTextSetUserCode.MaxLength = 16;
            this.mTextSetUserCode.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextSetUserCode.MouseBack = null;
            this.mTextSetUserCode.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSetUserCode.Multiline = false;
            this.mTextSetUserCode.Name = "mTextSetUserCode";
            this.mTextSetUserCode.NormlBack = null;
            this.mTextSetUserCode.Padding = new System.Windows.Forms.Padding(5);
            this.mTextSetUserCode.ReadOnly = false;
            this.mTextSetUserCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextSetUserCode.Size = new System.Drawing.Size(235, 28);
            // 
            // 
            // 
            this.mTextSetUserCode.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextSetUserCode.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextSetUserCode.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextSetUserCode.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextSetUserCode.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextSetUserCode.SkinTxt.MaxLength = 16;
            this.mTextSetUserCode.SkinTxt.Name = "BaseText";
            this.mTextSetUserCode.SkinTxt.Size = new System.Drawing.Size(225, 16);
            this.mTextSetUserCode.SkinTxt.TabIndex = 0;
            this.mTextSetUserCode.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSetUserCode.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSetUserCode.SkinTxt.WaterText = "请输入8字节客户密钥";
            this.mTextSetUserCode.TabIndex = 168;
            this.mTextSetUserCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSetUserCode.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSetUserCode.WaterText = "请输入8字节客户密钥";
            this.mTextSetUserCode.WordWrap = true;
            // 
            // mTextSetCode
            // 
            this.mTextSetCode.BackColor = System.Drawing.Color.Transparent;
            this.mTextSetCode.DownBack = null;
            this.mTextSetCode.Icon = null;
            this.mTextSetCode.IconIsButton = false;
            this.mTextSetCode.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSetCode.IsPasswordChat = '\0';
            this.mTextSetCode.IsSystemPasswordChar = false;
            this.mTextSetCode.Lines = new string[0];
            this.mTextSetCode.Location = new System.Drawing.Point(254, 17);
            this.mTextSetCode.Margin = new System.Windows.Forms.Padding(0);
            this.mTextSetCode.MaxLength = 16;
            this.mTextSetCode.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextSetCode.MouseBack = null;
            this.mTextSetCode.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSetCode.Multiline = false;
            this.mTextSetCode.Name = "mTextSetCode";
            this.mTextSetCode.NormlBack = null;
            this.mTextSetCode.Padding = new System.Windows.Forms.Padding(5);
            this.mTextSetCode.ReadOnly = false;
            this.mTextSetCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextSetCode.Size = new System.Drawing.Size(235, 28);
            // 
            // 
            // 
            this.mTextSetCode.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextSetCode.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextSetCode.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextSetCode.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextSetCode.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextSetCode.SkinTxt.MaxLength = 16;
            this.mTextSetCode.SkinTxt.Name = "BaseText";
            this.mTextSetCode.SkinTxt.Size = new System.Drawing.Size(225, 16);
            this.mTextSetCode.SkinTxt.TabIndex = 0;
            this.mTextSetCode.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSetCode.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSetCode.SkinTxt.WaterText = "请输入8字节厂商密钥";
            this.mTextSetCode.TabIndex = 168;
            this.mTextSetCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSetCode.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSetCode.WaterText = "请输入8字节厂商密钥";
            this.mTextSetCode.WordWrap = true;
            // 
            // mBtnSetFacCode
            // 
            this.mBtnSetFacCode.BackColor = System.Drawing.Color.Transparent;
            this.mBtnSetFacCode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnSetFacCode.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetFacCode.DownBack")));
            this.mBtnSetFacCode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnSetFacCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnSetFacCode.ForeColor = System.Drawing.Color.White;
            this.mBtnSetFacCode.Location = new System.Drawing.Point(55, 38);
            this.mBtnSetFacCode.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetFacCode.MouseBack")));
            this.mBtnSetFacCode.Name = "mBtnSetFacCode";
            this.mBtnSetFacCode.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetFacCode.NormlBack")));
            this.mBtnSetFacCode.Size = new System.Drawing.Size(95, 31);
            this.mBtnSetFacCode.TabIndex = 167;
            this.mBtnSetFacCode.Text = "设置";
            this.mBtnSetFacCode.UseVisualStyleBackColor = false;
            this.mBtnSetFacCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnSetFacCode_MouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label2.Location = new System.Drawing.Point(42, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 19);
            this.label2.TabIndex = 182;
            this.label2.Text = "厂商&&客户密钥";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(0, 145);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(954, 1);
            this.panel1.TabIndex = 187;
            // 
            // skinPanel5
            // 
            this.skinPanel5.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel5.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel5.Controls.Add(this.mBtnCreateChipCard);
            this.skinPanel5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel5.DownBack = null;
            this.skinPanel5.Location = new System.Drawing.Point(29, 53);
            this.skinPanel5.MouseBack = null;
            this.skinPanel5.Name = "skinPanel5";
            this.skinPanel5.NormlBack = null;
            this.skinPanel5.Size = new System.Drawing.Size(307, 76);
            this.skinPanel5.TabIndex = 186;
            // 
            // mBtnCreateChipCard
            // 
            this.mBtnCreateChipCard.BackColor = System.Drawing.Color.Transparent;
            this.mBtnCreateChipCard.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnCreateChipCard.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnCreateChipCard.DownBack")));
            this.mBtnCreateChipCard.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnCreateChipCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnCreateChipCard.ForeColor = System.Drawing.Color.White;
            this.mBtnCreateChipCard.Location = new System.Drawing.Point(110, 22);
            this.mBtnCreateChipCard.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnCreateChipCard.MouseBack")));
            this.mBtnCreateChipCard.Name = "mBtnCreateChipCard";
            this.mBtnCreateChipCard.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnCreateChipCard.NormlBack")));
            this.mBtnCreateChipCard.Size = new System.Drawing.Size(95, 31);
            this.mBtnCreateChipCard.TabIndex = 167;
            this.mBtnCreateChipCard.Text = "发芯片";
            this.mBtnCreateChipCard.UseVisualStyleBackColor = false;
            this.mBtnCreateChipCard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnCreateChipCard_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label3.Location = new System.Drawing.Point(42, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 19);
            this.label3.TabIndex = 185;
            this.label3.Text = "发芯片卡";
            // 
            // SecurityParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(956, 615);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.skinPanel5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.skinPanel4);
            this.Controls.Add(this.skinPanel3);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SecurityParametersForm";
            this.Text = "SecurityParametersForm";
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel4.PerformLayout();
            this.skinPanel3.ResumeLayout(false);
            this.skinPanel3.PerformLayout();
            this.skinPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CCWin.SkinControl.SkinPanel skinPanel4;
        private CCWin.SkinControl.SkinTextBox mTextGetCode;
        private CCWin.SkinControl.SkinButton mBtnGetFacCode;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private CCWin.SkinControl.SkinTextBox mTextSetCode;
        private CCWin.SkinControl.SkinButton mBtnSetFacCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private CCWin.SkinControl.SkinPanel skinPanel5;
        private CCWin.SkinControl.SkinButton mBtnCreateChipCard;
        private System.Windows.Forms.Label label3;
        private CCWin.SkinControl.SkinTextBox mTextSetUserCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinTextBox mTextGetUserCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
    }
}

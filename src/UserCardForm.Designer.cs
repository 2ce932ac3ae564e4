namespace dravoro
{
    partial class UserCardForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCardForm));
            this.mCom15693StartByte = new CCWin.SkinControl.SkinComboBox();
            this.mCom15693BlockAddr = new CCWin.SkinControl.SkinComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.mComWgMode = new CCWin.SkinControl.SkinComboBox();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.mTextUserUID = new CCWin.SkinControl.SkinWaterTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mBtnCreateUserCard = new CCWin.SkinControl.SkinButton();
            this.mBtnReadCard = new CCWin.SkinControl.SkinButton();
            this.mLabMaxVal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.mTextReadUID = new CCWin.SkinControl.SkinWaterTextBox();
            this.mBtnAutoWriteCard = new CCWin.SkinControl.SkinButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinPanel2.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCom15693StartByte
            // 
            this.mCom15693StartByte.BackColor = System.Drawing.Color.White;
            this.mCom15693StartByte.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.mCom15693StartByte.BorderColor = System.Drawing.Color.Gainsboro;
            this.mCom15693StartByte.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mCom15693StartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom15693StartByte.ForeColor = System.Drawing.Color.DimGray;
            this.mCom15693StartByte.FormattingEnabled = true;
            this.mCom15693StartByte.Location = new System.Drawing.Point(102, 86);
            this.mCom15693StartByte.Name = "mCom15693StartByte";
            this.mCom15693StartByte.Size = new System.Drawing.Size(183, 24);
            this.mCom15693StartByte.TabIndex = 157;
            this.mCom15693StartByte.WaterText = "";
            // 
            // mCom15693BlockAddr
            // 
            this.mCom15693BlockAddr.BackColor = System.Drawing.Color.White;
            this.mCom15693BlockAddr.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.mCom15693BlockAddr.BorderColor = System.Drawing.Color.Gainsboro;
            this.mCom15693BlockAddr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mCom15693BlockAddr.DropDownHeight = 160;
            this.mCom15693BlockAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom15693BlockAddr.ForeColor = System.Drawing.Color.DimGray;
            this.mCom15693BlockAddr.FormattingEnabled = true;
            this.mCom15693BlockAddr.IntegralHeight = false;
            this.mCom15693BlockAddr.Location = new System.Drawing.Point(102, 52);
            this.mCom15693BlockAddr.Name = "mCom15693BlockAddr";
            this.mCom15693BlockAddr.Size = new System.Drawing.Size(183, 24);
            this.mCom15693BlockAddr.TabIndex = 156;
            this.mCom15693BlockAddr.WaterText = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 154;
            this.label2.Text = "维根模式";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(54, 55);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 17);
            this.label18.TabIndex = 152;
            this.label18.Text = "块地址";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(18, 89);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 17);
            this.label17.TabIndex = 153;
            this.label17.Text = "内容起始字节";
            // 
            // mComWgMode
            // 
            this.mComWgMode.BackColor = System.Drawing.Color.White;
            this.mComWgMode.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.mComWgMode.BorderColor = System.Drawing.Color.Gainsboro;
            this.mComWgMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mComWgMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComWgMode.ForeColor = System.Drawing.Color.DimGray;
            this.mComWgMode.FormattingEnabled = true;
            this.mComWgMode.Location = new System.Drawing.Point(102, 18);
            this.mComWgMode.Name = "mComWgMode";
            this.mComWgMode.Size = new System.Drawing.Size(183, 24);
            this.mComWgMode.TabIndex = 155;
            this.mComWgMode.WaterText = "";
            this.mComWgMode.SelectedIndexChanged += new System.EventHandler(this.mComWgMode_SelectedIndexChanged);
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.White;
            this.skinPanel2.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel2.Controls.Add(this.mTextUserUID);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(314, 220);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(334, 30);
            this.skinPanel2.TabIndex = 159;
            // 
            // mTextUserUID
            // 
            this.mTextUserUID.BackColor = System.Drawing.Color.White;
            this.mTextUserUID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextUserUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mTextUserUID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextUserUID.ForeColor = System.Drawing.Color.DimGray;
            this.mTextUserUID.Location = new System.Drawing.Point(8, 7);
            this.mTextUserUID.MaxLength = 19;
            this.mTextUserUID.Name = "mTextUserUID";
            this.mTextUserUID.Size = new System.Drawing.Size(317, 16);
            this.mTextUserUID.TabIndex = 105;
            this.mTextUserUID.Text = "1234567890";
            this.mTextUserUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextUserUID.WaterColor = System.Drawing.Color.LightGray;
            this.mTextUserUID.WaterText = "请输入卡号";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(253, 226);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 158;
            this.label19.Text = "写入卡号";
            // 
            // mBtnCreateUserCard
            // 
            this.mBtnCreateUserCard.BackColor = System.Drawing.Color.Transparent;
            this.mBtnCreateUserCard.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnCreateUserCard.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnCreateUserCard.DownBack")));
            this.mBtnCreateUserCard.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnCreateUserCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnCreateUserCard.ForeColor = System.Drawing.Color.White;
            this.mBtnCreateUserCard.Location = new System.Drawing.Point(226, 374);
            this.mBtnCreateUserCard.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnCreateUserCard.MouseBack")));
            this.mBtnCreateUserCard.Name = "mBtnCreateUserCard";
            this.mBtnCreateUserCard.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnCreateUserCard.NormlBack")));
            this.mBtnCreateUserCard.Size = new System.Drawing.Size(110, 30);
            this.mBtnCreateUserCard.TabIndex = 168;
            this.mBtnCreateUserCard.Text = "发卡";
            this.mBtnCreateUserCard.UseVisualStyleBackColor = false;
            this.mBtnCreateUserCard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnCreateUserCard_MouseUp);
            // 
            // mBtnReadCard
            // 
            this.mBtnReadCard.BackColor = System.Drawing.Color.Transparent;
            this.mBtnReadCard.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnReadCard.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnReadCard.DownBack")));
            this.mBtnReadCard.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnReadCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnReadCard.ForeColor = System.Drawing.Color.White;
            this.mBtnReadCard.Location = new System.Drawing.Point(579, 374);
            this.mBtnReadCard.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnReadCard.MouseBack")));
            this.mBtnReadCard.Name = "mBtnReadCard";
            this.mBtnReadCard.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnReadCard.NormlBack")));
            this.mBtnReadCard.Size = new System.Drawing.Size(110, 30);
            this.mBtnReadCard.TabIndex = 169;
            this.mBtnReadCard.Text = "读卡";
            this.mBtnReadCard.UseVisualStyleBackColor = false;
            this.mBtnReadCard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnReadCard_MouseUp);
            // 
            // mLabMaxVal
            // 
            this.mLabMaxVal.AutoSize = true;
            this.mLabMaxVal.Location = new System.Drawing.Point(654, 227);
            this.mLabMaxVal.Name = "mLabMaxVal";
            this.mLabMaxVal.Size = new System.Drawing.Size(221, 17);
            this.mLabMaxVal.TabIndex = 170;
            this.mLabMaxVal.Text = "取值范围 (0 - 2305843009213693951)";
            this.mLabMaxVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 273);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 158;
            this.label1.Text = "读取卡号";
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.White;
            this.skinPanel1.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel1.Controls.Add(this.mTextReadUID);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(314, 267);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(334, 30);
            this.skinPanel1.TabIndex = 159;
            // 
            // mTextReadUID
            // 
            this.mTextReadUID.BackColor = System.Drawing.Color.White;
            this.mTextReadUID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextReadUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mTextReadUID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextReadUID.ForeColor = System.Drawing.Color.DimGray;
            this.mTextReadUID.Location = new System.Drawing.Point(8, 7);
            this.mTextReadUID.MaxLength = 19;
            this.mTextReadUID.Name = "mTextReadUID";
            this.mTextReadUID.Size = new System.Drawing.Size(317, 16);
            this.mTextReadUID.TabIndex = 105;
            this.mTextReadUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextReadUID.WaterColor = System.Drawing.Color.LightGray;
            this.mTextReadUID.WaterText = "显示读取卡号";
            // 
            // mBtnAutoWriteCard
            // 
            this.mBtnAutoWriteCard.BackColor = System.Drawing.Color.Transparent;
            this.mBtnAutoWriteCard.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnAutoWriteCard.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnAutoWriteCard.DownBack")));
            this.mBtnAutoWriteCard.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnAutoWriteCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnAutoWriteCard.ForeColor = System.Drawing.Color.White;
            this.mBtnAutoWriteCard.Location = new System.Drawing.Point(407, 374);
            this.mBtnAutoWriteCard.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnAutoWriteCard.MouseBack")));
            this.mBtnAutoWriteCard.Name = "mBtnAutoWriteCard";
            this.mBtnAutoWriteCard.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnAutoWriteCard.NormlBack")));
            this.mBtnAutoWriteCard.Size = new System.Drawing.Size(110, 30);
            this.mBtnAutoWriteCard.TabIndex = 168;
            this.mBtnAutoWriteCard.Text = "批量发卡";
            this.mBtnAutoWriteCard.UseVisualStyleBackColor = false;
            this.mBtnAutoWriteCard.Click += new System.EventHandler(this.mBtnAutoWriteCard_Click);
            this.mBtnAutoWriteCard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnAutoWriteCard_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mCom15693StartByte);
            this.panel1.Controls.Add(this.mCom15693BlockAddr);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.mComWgMode);
            this.panel1.Location = new System.Drawing.Point(301, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(315, 118);
            this.panel1.TabIndex = 171;
            // 
            // UserCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(956, 615);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mLabMaxVal);
            this.Controls.Add(this.mBtnAutoWriteCard);
            this.Controls.Add(this.mBtnCreateUserCard);
            this.Controls.Add(this.mBtnReadCard);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.skinPanel2);
            this.Controls.Add(this.label19);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserCardForm";
            this.Text = "UserCardForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserCardForm_FormClosing);
            this.Load += new System.EventHandler(this.UserCardForm_Load);
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CCWin.SkinControl.SkinComboBox mCom15693StartByte;
        private CCWin.SkinControl.SkinComboBox mCom15693BlockAddr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private CCWin.SkinControl.SkinComboBox mComWgMode;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinWaterTextBox mTextUserUID;
        private System.Windows.Forms.Label label19;
        private CCWin.SkinControl.SkinButton mBtnCreateUserCard;
        private CCWin.SkinControl.SkinButton mBtnReadCard;
        private System.Windows.Forms.Label mLabMaxVal;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinWaterTextBox mTextReadUID;
        private CCWin.SkinControl.SkinButton mBtnAutoWriteCard;
        private System.Windows.Forms.Panel panel1;
    }
}

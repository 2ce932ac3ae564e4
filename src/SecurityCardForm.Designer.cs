using System;
using System.Drawing;
using System.Windows.Forms;

namespace dravoro
{
    partial class SecurityCardForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityCardForm));
            this.mTextWriteBlock = new CCWin.SkinControl.SkinTextBox();
            this.mCommStartWriteBlock = new CCWin.SkinControl.SkinComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mBtnWrite = new CCWin.SkinControl.SkinButton();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.mTextReadBlock = new CCWin.SkinControl.SkinTextBox();
            this.mCommStartReadBlock = new CCWin.SkinControl.SkinComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mBtnRead = new CCWin.SkinControl.SkinButton();
            this.skinPanel1.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTextWriteBlock
            // 
            this.mTextWriteBlock.BackColor = System.Drawing.Color.Transparent;
            this.mTextWriteBlock.DownBack = null;
            this.mTextWriteBlock.Icon = null;
            this.mTextWriteBlock.IconIsButton = false;
            this.mTextWriteBlock.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextWriteBlock.IsPasswordChat = '\0';
            this.mTextWriteBlock.IsSystemPasswordChar = false;
            this.mTextWriteBlock.Lines = new string[0];
            this.mTextWriteBlock.Location = new System.Drawing.Point(17, 123);
            this.mTextWriteBlock.Margin = new System.Windows.Forms.Padding(0);
            this.mTextWriteBlock.MaxLength = 8;
            this.mTextWriteBlock.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextWriteBlock.MouseBack = null;
            this.mTextWriteBlock.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextWriteBlock.Multiline = false;
            this.mTextWriteBlock.Name = "mTextWriteBlock";
            this.mTextWriteBlock.NormlBack = null;
            this.mTextWriteBlock.Padding = new System.Windows.Forms.Padding(5);
            this.mTextWriteBlock.ReadOnly = false;
            this.mTextWriteBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextWriteBlock.Size = new System.Drawing.Size(370, 28);
            this.mTextWriteBlock.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextWriteBlock.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextWriteBlock.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextWriteBlock.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextWriteBlock.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextWriteBlock.SkinTxt.MaxLength = 8;
            this.mTextWriteBlock.SkinTxt.Name = "BaseText";
            this.mTextWriteBlock.SkinTxt.Size = new System.Drawing.Size(360, 16);
            this.mTextWriteBlock.SkinTxt.TabIndex = 0;
            this.mTextWriteBlock.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextWriteBlock.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextWriteBlock.SkinTxt.WaterText = "请输入4字节数据";
            this.mTextWriteBlock.TabIndex = 106;
            this.mTextWriteBlock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextWriteBlock.WaterColor = System.Drawing.Color.LightGray;
            this.mTextWriteBlock.WaterText = "请输入4字节数据";
            this.mTextWriteBlock.WordWrap = true;
            // 
            // mCommStartWriteBlock
            // 
            this.mCommStartWriteBlock.BackColor = System.Drawing.Color.White;
            this.mCommStartWriteBlock.BorderColor = System.Drawing.Color.Gainsboro;
            this.mCommStartWriteBlock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mCommStartWriteBlock.DropDownHeight = 160;
            this.mCommStartWriteBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCommStartWriteBlock.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mCommStartWriteBlock.ForeColor = System.Drawing.Color.DimGray;
            this.mCommStartWriteBlock.FormattingEnabled = true;
            this.mCommStartWriteBlock.IntegralHeight = false;
            this.mCommStartWriteBlock.Location = new System.Drawing.Point(125, 55);
            this.mCommStartWriteBlock.Name = "mCommStartWriteBlock";
            this.mCommStartWriteBlock.Size = new System.Drawing.Size(164, 24);
            this.mCommStartWriteBlock.TabIndex = 104;
            this.mCommStartWriteBlock.WaterText = " --- 请选择 ---";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(162, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 17);
            this.label5.TabIndex = 103;
            this.label5.Text = "--  起始块 --";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(123, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 17);
            this.label6.TabIndex = 101;
            this.label6.Text = "------------  数据 ------------";
            // 
            // mBtnWrite
            // 
            this.mBtnWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.mBtnWrite.BackColor = System.Drawing.Color.Transparent;
            this.mBtnWrite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnWrite.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnWrite.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnWrite.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnWrite.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnWrite.DownBack")));
            this.mBtnWrite.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnWrite.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnWrite.ForeColor = System.Drawing.Color.White;
            this.mBtnWrite.Location = new System.Drawing.Point(139, 171);
            this.mBtnWrite.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnWrite.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnWrite.MouseBack")));
            this.mBtnWrite.Name = "mBtnWrite";
            this.mBtnWrite.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnWrite.NormlBack")));
            this.mBtnWrite.Palace = true;
            this.mBtnWrite.Size = new System.Drawing.Size(122, 31);
            this.mBtnWrite.TabIndex = 100;
            this.mBtnWrite.Text = "写      卡";
            this.mBtnWrite.UseVisualStyleBackColor = false;
            this.mBtnWrite.Click += new System.EventHandler(this.mBtnWrite_Click);
            this.mBtnWrite.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnWrite_MouseUp);
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel1.Controls.Add(this.mTextWriteBlock);
            this.skinPanel1.Controls.Add(this.mCommStartWriteBlock);
            this.skinPanel1.Controls.Add(this.label5);
            this.skinPanel1.Controls.Add(this.label6);
            this.skinPanel1.Controls.Add(this.mBtnWrite);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(38, 61);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(399, 210);
            this.skinPanel1.TabIndex = 107;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label1.Location = new System.Drawing.Point(51, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 19);
            this.label1.TabIndex = 108;
            this.label1.Text = "安全标签读写";
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel2.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel2.Controls.Add(this.mTextReadBlock);
            this.skinPanel2.Controls.Add(this.mCommStartReadBlock);
            this.skinPanel2.Controls.Add(this.label2);
            this.skinPanel2.Controls.Add(this.label3);
            this.skinPanel2.Controls.Add(this.mBtnRead);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(465, 61);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(399, 210);
            this.skinPanel2.TabIndex = 107;
            // 
            // mTextReadBlock
            // 
            this.mTextReadBlock.BackColor = System.Drawing.Color.Transparent;
            this.mTextReadBlock.DownBack = null;
            this.mTextReadBlock.Icon = null;
            this.mTextReadBlock.IconIsButton = false;
            this.mTextReadBlock.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextReadBlock.IsPasswordChat = '\0';
            this.mTextReadBlock.IsSystemPasswordChar = false;
            this.mTextReadBlock.Lines = new string[0];
            this.mTextReadBlock.Location = new System.Drawing.Point(17, 123);
            this.mTextReadBlock.Margin = new System.Windows.Forms.Padding(0);
            this.mTextReadBlock.MaxLength = 8;
            this.mTextReadBlock.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextReadBlock.MouseBack = null;
            this.mTextReadBlock.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextReadBlock.Multiline = false;
            this.mTextReadBlock.Name = "mTextReadBlock";
            this.mTextReadBlock.NormlBack = null;
            this.mTextReadBlock.Padding = new System.Windows.Forms.Padding(5);
            this.mTextReadBlock.ReadOnly = false;
            this.mTextReadBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextReadBlock.Size = new System.Drawing.Size(370, 28);
            this.mTextReadBlock.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextReadBlock.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextReadBlock.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextReadBlock.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextReadBlock.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextReadBlock.SkinTxt.MaxLength = 8;
            this.mTextReadBlock.SkinTxt.Name = "BaseText";
            this.mTextReadBlock.SkinTxt.Size = new System.Drawing.Size(360, 16);
            this.mTextReadBlock.SkinTxt.TabIndex = 0;
            this.mTextReadBlock.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextReadBlock.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextReadBlock.SkinTxt.WaterText = "显示4字节数据";
            this.mTextReadBlock.TabIndex = 106;
            this.mTextReadBlock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextReadBlock.WaterColor = System.Drawing.Color.LightGray;
            this.mTextReadBlock.WaterText = "显示4字节数据";
            this.mTextReadBlock.WordWrap = true;
            // 
            // mCommStartReadBlock
            // 
            this.mCommStartReadBlock.BackColor = System.Drawing.Color.White;
            this.mCommStartReadBlock.BorderColor = System.Drawing.Color.Gainsboro;
            this.mCommStartReadBlock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mCommStartReadBlock.DropDownHeight = 160;
            this.mCommStartReadBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCommStartReadBlock.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mCommStartReadBlock.ForeColor = System.Drawing.Color.DimGray;
            this.mCommStartReadBlock.FormattingEnabled = true;
            this.mCommStartReadBlock.IntegralHeight = false;
            this.mCommStartReadBlock.Location = new System.Drawing.Point(125, 55);
            this.mCommStartReadBlock.Name = "mCommStartReadBlock";
            this.mCommStartReadBlock.Size = new System.Drawing.Size(164, 24);
            this.mCommStartReadBlock.TabIndex = 104;
            this.mCommStartReadBlock.WaterText = " --- 请选择 ---";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(162, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 17);
            this.label2.TabIndex = 103;
            this.label2.Text = "--  起始块 --";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(123, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(164, 17);
            this.label3.TabIndex = 101;
            this.label3.Text = "------------  数据 ------------";
            // 
            // mBtnRead
            // 
            this.mBtnRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.mBtnRead.BackColor = System.Drawing.Color.Transparent;
            this.mBtnRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnRead.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnRead.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnRead.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnRead.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnRead.DownBack")));
            this.mBtnRead.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnRead.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnRead.ForeColor = System.Drawing.Color.White;
            this.mBtnRead.Location = new System.Drawing.Point(139, 171);
            this.mBtnRead.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnRead.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnRead.MouseBack")));
            this.mBtnRead.Name = "mBtnRead";
            this.mBtnRead.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnRead.NormlBack")));
            this.mBtnRead.Palace = true;
            this.mBtnRead.Size = new System.Drawing.Size(122, 31);
            this.mBtnRead.TabIndex = 100;
            this.mBtnRead.Text = "读      卡";
            this.mBtnRead.UseVisualStyleBackColor = false;
            this.mBtnRead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnRead_MouseUp);
            // 
            // SecurityCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(954, 615);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.skinPanel2);
            this.Controls.Add(this.skinPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SecurityCardForm";
            this.Text = "SecurityCardForm";
            this.Load += new System.EventHandler(this.SecurityCardForm_Load);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinTextBox mTextWriteBlock;
        private CCWin.SkinControl.SkinComboBox mCommStartWriteBlock;
        private Label label5;
        private Label label6;
        private CCWin.SkinControl.SkinButton mBtnWrite;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private Label label1;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinTextBox mTextReadBlock;
        private CCWin.SkinControl.SkinComboBox mCommStartReadBlock;
        private Label label2;
        private Label label3;
        private CCWin.SkinControl.SkinButton mBtnRead;

        private MainForm mMainForm;
        private bool mIsReading;
        private bool mIsWritting;
        private byte[] mWriteStream = new byte[4];
        private byte mWriteBlock;
        private byte mReadBlock;
        private object mLockObject = new object();
    }
}

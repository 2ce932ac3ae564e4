namespace dravoro
{
    partial class MyMessageBox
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyMessageBox));
            this.mBtnCancel = new CCWin.SkinControl.SkinButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.mBtnOK = new CCWin.SkinControl.SkinButton();
            this.mBtnOK1 = new CCWin.SkinControl.SkinButton();
            this.mPictureDis = new System.Windows.Forms.PictureBox();
            this.mLabTitle = new System.Windows.Forms.Label();
            this.mLabelMessage = new System.Windows.Forms.Label();
            this.skinPictureBox8 = new CCWin.SkinControl.SkinPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureDis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox8)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mBtnCancel
            // 
            this.mBtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.mBtnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnCancel.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnCancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnCancel.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.DownBack")));
            this.mBtnCancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnCancel.ForeColor = System.Drawing.Color.White;
            this.mBtnCancel.Location = new System.Drawing.Point(210, 83);
            this.mBtnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnCancel.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.MouseBack")));
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.NormlBack")));
            this.mBtnCancel.Palace = true;
            this.mBtnCancel.Size = new System.Drawing.Size(80, 26);
            this.mBtnCancel.TabIndex = 87;
            this.mBtnCancel.Text = "取  消";
            this.mBtnCancel.UseVisualStyleBackColor = false;
            this.mBtnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnCancel_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            // 
            // mBtnOK
            // 
            this.mBtnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnOK.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnOK.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOK.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.DownBack")));
            this.mBtnOK.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOK.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnOK.ForeColor = System.Drawing.Color.White;
            this.mBtnOK.Location = new System.Drawing.Point(145, 83);
            this.mBtnOK.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnOK.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.MouseBack")));
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK.NormlBack")));
            this.mBtnOK.Palace = true;
            this.mBtnOK.Size = new System.Drawing.Size(80, 26);
            this.mBtnOK.TabIndex = 88;
            this.mBtnOK.Text = "确  定";
            this.mBtnOK.UseVisualStyleBackColor = false;
            this.mBtnOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnOK1_MouseUp);
            // 
            // mBtnOK1
            // 
            this.mBtnOK1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnOK1.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOK1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnOK1.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnOK1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnOK1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOK1.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK1.DownBack")));
            this.mBtnOK1.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOK1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnOK1.ForeColor = System.Drawing.Color.White;
            this.mBtnOK1.Location = new System.Drawing.Point(80, 83);
            this.mBtnOK1.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnOK1.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK1.MouseBack")));
            this.mBtnOK1.Name = "mBtnOK1";
            this.mBtnOK1.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnOK1.NormlBack")));
            this.mBtnOK1.Palace = true;
            this.mBtnOK1.Size = new System.Drawing.Size(80, 26);
            this.mBtnOK1.TabIndex = 89;
            this.mBtnOK1.Text = "确  定";
            this.mBtnOK1.UseVisualStyleBackColor = false;
            this.mBtnOK1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnOK1_MouseUp);
            // 
            // mPictureDis
            // 
            this.mPictureDis.BackColor = System.Drawing.Color.Transparent;
            this.mPictureDis.Image = ((System.Drawing.Image)(resources.GetObject("mPictureDis.Image")));
            this.mPictureDis.Location = new System.Drawing.Point(13, 25);
            this.mPictureDis.Name = "mPictureDis";
            this.mPictureDis.Size = new System.Drawing.Size(40, 40);
            this.mPictureDis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.mPictureDis.TabIndex = 86;
            this.mPictureDis.TabStop = false;
            // 
            // mLabTitle
            // 
            this.mLabTitle.AutoSize = true;
            this.mLabTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabTitle.ForeColor = System.Drawing.Color.White;
            this.mLabTitle.Location = new System.Drawing.Point(52, 8);
            this.mLabTitle.Name = "mLabTitle";
            this.mLabTitle.Size = new System.Drawing.Size(93, 20);
            this.mLabTitle.TabIndex = 31;
            this.mLabTitle.Text = "dravoro";
            // 
            // mLabelMessage
            // 
            this.mLabelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLabelMessage.Location = new System.Drawing.Point(0, 0);
            this.mLabelMessage.Name = "mLabelMessage";
            this.mLabelMessage.Size = new System.Drawing.Size(315, 50);
            this.mLabelMessage.TabIndex = 0;
            this.mLabelMessage.Text = "label1";
            this.mLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // skinPictureBox8
            // 
            this.skinPictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox8.ErrorImage = null;
            this.skinPictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox8.Image")));
            this.skinPictureBox8.Location = new System.Drawing.Point(340, 6);
            this.skinPictureBox8.Name = "skinPictureBox8";
            this.skinPictureBox8.Size = new System.Drawing.Size(24, 24);
            this.skinPictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPictureBox8.TabIndex = 29;
            this.skinPictureBox8.TabStop = false;
            this.skinPictureBox8.Click += new System.EventHandler(this.skinPictureBox8_Click);
            this.skinPictureBox8.MouseLeave += new System.EventHandler(this.skinPictureBox8_MouseLeave);
            this.skinPictureBox8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinPictureBox8_MouseMove);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mLabelMessage);
            this.panel2.Location = new System.Drawing.Point(56, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(315, 50);
            this.panel2.TabIndex = 90;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.mBtnCancel);
            this.panel1.Controls.Add(this.mBtnOK);
            this.panel1.Controls.Add(this.mBtnOK1);
            this.panel1.Controls.Add(this.mPictureDis);
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(377, 125);
            this.panel1.TabIndex = 28;
            // 
            // MyMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(135)))), ((int)(((byte)(215)))));
            this.ClientSize = new System.Drawing.Size(377, 160);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.mLabTitle);
            this.Controls.Add(this.skinPictureBox8);
            this.Controls.Add(this.panel1);
            this.EffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(135)))), ((int)(((byte)(215)))));
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "MyMessageBox";
            this.ShowDrawIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MyMessageBox";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyMessageBox_KeyDown);
            this.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(135)))), ((int)(((byte)(215)))));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureDis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox8)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CCWin.SkinControl.SkinButton mBtnCancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CCWin.SkinControl.SkinButton mBtnOK;
        private CCWin.SkinControl.SkinButton mBtnOK1;
        private System.Windows.Forms.PictureBox mPictureDis;
        private System.Windows.Forms.Label mLabTitle;
        private System.Windows.Forms.Label mLabelMessage;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
    }
}

namespace dravoro
{
    partial class UpgradeForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeForm));
            CCWin.SkinControl.SkinRollingBarThemeBase skinRollingBarThemeBase1 = new CCWin.SkinControl.SkinRollingBarThemeBase();
            this.mBtnStartICP = new CCWin.SkinControl.SkinButton();
            this.mBtnOpenFile = new CCWin.SkinControl.SkinButton();
            this.mTextStartAddr = new CCWin.SkinControl.SkinTextBox();
            this.mTextFileSize = new CCWin.SkinControl.SkinTextBox();
            this.mTextFilePath = new CCWin.SkinControl.SkinTextBox();
            this.mRolbar = new CCWin.SkinControl.SkinRollingBar();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.mLabFirmwareName = new System.Windows.Forms.Label();
            this.mLabDeviceModel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.mLabParcent = new System.Windows.Forms.Label();
            this.mProgressBar = new System.Windows.Forms.ProgressBar();
            this.mRichTextBin = new System.Windows.Forms.RichTextBox();
            this.mTextLogcat = new System.Windows.Forms.RichTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // mBtnStartICP
            // 
            this.mBtnStartICP.BackColor = System.Drawing.Color.Transparent;
            this.mBtnStartICP.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnStartICP.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnStartICP.DownBack")));
            this.mBtnStartICP.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnStartICP.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnStartICP.ForeColor = System.Drawing.Color.White;
            this.mBtnStartICP.Location = new System.Drawing.Point(735, 128);
            this.mBtnStartICP.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnStartICP.MouseBack")));
            this.mBtnStartICP.Name = "mBtnStartICP";
            this.mBtnStartICP.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnStartICP.NormlBack")));
            this.mBtnStartICP.Size = new System.Drawing.Size(122, 31);
            this.mBtnStartICP.TabIndex = 196;
            this.mBtnStartICP.Text = "开始升级";
            this.mBtnStartICP.UseVisualStyleBackColor = false;
            this.mBtnStartICP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnStartICP_MouseUp);
            // 
            // mBtnOpenFile
            // 
            this.mBtnOpenFile.BackColor = System.Drawing.Color.Transparent;
            this.mBtnOpenFile.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnOpenFile.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnOpenFile.DownBack")));
            this.mBtnOpenFile.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnOpenFile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnOpenFile.ForeColor = System.Drawing.Color.White;
            this.mBtnOpenFile.Location = new System.Drawing.Point(735, 88);
            this.mBtnOpenFile.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnOpenFile.MouseBack")));
            this.mBtnOpenFile.Name = "mBtnOpenFile";
            this.mBtnOpenFile.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnOpenFile.NormlBack")));
            this.mBtnOpenFile.Size = new System.Drawing.Size(122, 31);
            this.mBtnOpenFile.TabIndex = 195;
            this.mBtnOpenFile.Text = "打开文件";
            this.mBtnOpenFile.UseVisualStyleBackColor = false;
            this.mBtnOpenFile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnOpenFile_MouseUp);
            // 
            // mTextStartAddr
            // 
            this.mTextStartAddr.BackColor = System.Drawing.Color.Gainsboro;
            this.mTextStartAddr.DownBack = null;
            this.mTextStartAddr.Icon = null;
            this.mTextStartAddr.IconIsButton = false;
            this.mTextStartAddr.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextStartAddr.IsPasswordChat = '\0';
            this.mTextStartAddr.IsSystemPasswordChar = false;
            this.mTextStartAddr.Lines = new string[0];
            this.mTextStartAddr.Location = new System.Drawing.Point(127, 145);
            this.mTextStartAddr.Margin = new System.Windows.Forms.Padding(0);
            this.mTextStartAddr.MaxLength = 32767;
            this.mTextStartAddr.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextStartAddr.MouseBack = null;
            this.mTextStartAddr.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextStartAddr.Multiline = false;
            this.mTextStartAddr.Name = "mTextStartAddr";
            this.mTextStartAddr.NormlBack = null;
            this.mTextStartAddr.Padding = new System.Windows.Forms.Padding(5);
            this.mTextStartAddr.ReadOnly = false;
            this.mTextStartAddr.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextStartAddr.Size = new System.Drawing.Size(536, 28);
            // 
            // 
            // 
            this.mTextStartAddr.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextStartAddr.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextStartAddr.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextStartAddr.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextStartAddr.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextStartAddr.SkinTxt.Name = "BaseText";
            this.mTextStartAddr.SkinTxt.Size = new System.Drawing.Size(526, 16);
            this.mTextStartAddr.SkinTxt.TabIndex = 0;
            this.mTextStartAddr.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextStartAddr.SkinTxt.WaterText = "文件信息";
            this.mTextStartAddr.TabIndex = 192;
            this.mTextStartAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mTextStartAddr.WaterColor = System.Drawing.Color.LightGray;
            this.mTextStartAddr.WaterText = "文件信息";
            this.mTextStartAddr.WordWrap = true;
            // 
            // mTextFileSize
            // 
            this.mTextFileSize.BackColor = System.Drawing.Color.Gainsboro;
            this.mTextFileSize.DownBack = null;
            this.mTextFileSize.Icon = null;
            this.mTextFileSize.IconIsButton = false;
            this.mTextFileSize.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextFileSize.IsPasswordChat = '\0';
            this.mTextFileSize.IsSystemPasswordChar = false;
            this.mTextFileSize.Lines = new string[0];
            this.mTextFileSize.Location = new System.Drawing.Point(127, 107);
            this.mTextFileSize.Margin = new System.Windows.Forms.Padding(0);
            this.mTextFileSize.MaxLength = 32767;
            this.mTextFileSize.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextFileSize.MouseBack = null;
            this.mTextFileSize.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextFileSize.Multiline = false;
            this.mTextFileSize.Name = "mTextFileSize";
            this.mTextFileSize.NormlBack = null;
            this.mTextFileSize.Padding = new System.Windows.Forms.Padding(5);
            this.mTextFileSize.ReadOnly = false;
            this.mTextFileSize.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextFileSize.Size = new System.Drawing.Size(536, 28);
            // 
            // 
            // 
            this.mTextFileSize.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextFileSize.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextFileSize.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextFileSize.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextFileSize.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextFileSize.SkinTxt.Name = "BaseText";
            this.mTextFileSize.SkinTxt.Size = new System.Drawing.Size(526, 16);
            this.mTextFileSize.SkinTxt.TabIndex = 0;
            this.mTextFileSize.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextFileSize.SkinTxt.WaterText = "文件信息";
            this.mTextFileSize.TabIndex = 193;
            this.mTextFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mTextFileSize.WaterColor = System.Drawing.Color.LightGray;
            this.mTextFileSize.WaterText = "文件信息";
            this.mTextFileSize.WordWrap = true;
            // 
            // mTextFilePath
            // 
            this.mTextFilePath.BackColor = System.Drawing.Color.Gainsboro;
            this.mTextFilePath.DownBack = null;
            this.mTextFilePath.Icon = null;
            this.mTextFilePath.IconIsButton = false;
            this.mTextFilePath.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextFilePath.IsPasswordChat = '\0';
            this.mTextFilePath.IsSystemPasswordChar = false;
            this.mTextFilePath.Lines = new string[0];
            this.mTextFilePath.Location = new System.Drawing.Point(127, 69);
            this.mTextFilePath.Margin = new System.Windows.Forms.Padding(0);
            this.mTextFilePath.MaxLength = 32767;
            this.mTextFilePath.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextFilePath.MouseBack = null;
            this.mTextFilePath.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextFilePath.Multiline = false;
            this.mTextFilePath.Name = "mTextFilePath";
            this.mTextFilePath.NormlBack = null;
            this.mTextFilePath.Padding = new System.Windows.Forms.Padding(5);
            this.mTextFilePath.ReadOnly = false;
            this.mTextFilePath.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextFilePath.Size = new System.Drawing.Size(536, 28);
            // 
            // 
            // 
            this.mTextFilePath.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextFilePath.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextFilePath.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextFilePath.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextFilePath.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextFilePath.SkinTxt.Name = "BaseText";
            this.mTextFilePath.SkinTxt.Size = new System.Drawing.Size(526, 16);
            this.mTextFilePath.SkinTxt.TabIndex = 0;
            this.mTextFilePath.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextFilePath.SkinTxt.WaterText = "文件信息";
            this.mTextFilePath.TabIndex = 194;
            this.mTextFilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mTextFilePath.WaterColor = System.Drawing.Color.LightGray;
            this.mTextFilePath.WaterText = "文件信息";
            this.mTextFilePath.WordWrap = true;
            // 
            // mRolbar
            // 
            this.mRolbar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mRolbar.BaseColor = System.Drawing.Color.DodgerBlue;
            this.mRolbar.Location = new System.Drawing.Point(705, 397);
            this.mRolbar.Name = "mRolbar";
            this.mRolbar.Radius1 = 120;
            this.mRolbar.Radius2 = 50;
            this.mRolbar.Size = new System.Drawing.Size(175, 152);
            this.mRolbar.SpokeNum = 20;
            this.mRolbar.TabIndex = 190;
            this.mRolbar.TabStop = false;
            skinRollingBarThemeBase1.BackColor = System.Drawing.Color.Transparent;
            skinRollingBarThemeBase1.BaseColor = System.Drawing.Color.DodgerBlue;
            skinRollingBarThemeBase1.DiamondColor = System.Drawing.Color.White;
            skinRollingBarThemeBase1.PenWidth = 2F;
            skinRollingBarThemeBase1.Radius1 = 120;
            skinRollingBarThemeBase1.Radius2 = 50;
            skinRollingBarThemeBase1.SpokeNum = 20;
            this.mRolbar.XTheme = skinRollingBarThemeBase1;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(698, 222);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(145, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 189;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(38, 413);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 188;
            this.pictureBox3.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.Location = new System.Drawing.Point(670, 341);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(237, 1);
            this.panel5.TabIndex = 187;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(743, 397);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(114, 106);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 186;
            this.pictureBox2.TabStop = false;
            // 
            // mLabFirmwareName
            // 
            this.mLabFirmwareName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mLabFirmwareName.AutoSize = true;
            this.mLabFirmwareName.ForeColor = System.Drawing.Color.DimGray;
            this.mLabFirmwareName.Location = new System.Drawing.Point(702, 308);
            this.mLabFirmwareName.Name = "mLabFirmwareName";
            this.mLabFirmwareName.Size = new System.Drawing.Size(55, 17);
            this.mLabFirmwareName.TabIndex = 184;
            this.mLabFirmwareName.Text = "固件名 : ";
            // 
            // mLabDeviceModel
            // 
            this.mLabDeviceModel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mLabDeviceModel.AutoSize = true;
            this.mLabDeviceModel.ForeColor = System.Drawing.Color.DimGray;
            this.mLabDeviceModel.Location = new System.Drawing.Point(702, 277);
            this.mLabDeviceModel.Name = "mLabDeviceModel";
            this.mLabDeviceModel.Size = new System.Drawing.Size(79, 17);
            this.mLabDeviceModel.TabIndex = 185;
            this.mLabDeviceModel.Text = "发卡器型号 : ";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(73, 416);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 19);
            this.label5.TabIndex = 183;
            this.label5.Text = "升级日志";
            // 
            // skinPanel1
            // 
            this.skinPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.skinPanel1.BackColor = System.Drawing.Color.Gainsboro;
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.ForeColor = System.Drawing.Color.DimGray;
            this.skinPanel1.Location = new System.Drawing.Point(668, 194);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(1, 402);
            this.skinPanel1.TabIndex = 182;
            // 
            // mLabParcent
            // 
            this.mLabParcent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mLabParcent.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabParcent.ForeColor = System.Drawing.Color.Crimson;
            this.mLabParcent.Location = new System.Drawing.Point(906, 597);
            this.mLabParcent.Name = "mLabParcent";
            this.mLabParcent.Size = new System.Drawing.Size(42, 13);
            this.mLabParcent.TabIndex = 181;
            this.mLabParcent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mProgressBar
            // 
            this.mProgressBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mProgressBar.Location = new System.Drawing.Point(4, 598);
            this.mProgressBar.Name = "mProgressBar";
            this.mProgressBar.Size = new System.Drawing.Size(896, 13);
            this.mProgressBar.TabIndex = 180;
            this.mProgressBar.Value = 1;
            // 
            // mRichTextBin
            // 
            this.mRichTextBin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mRichTextBin.BackColor = System.Drawing.Color.White;
            this.mRichTextBin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mRichTextBin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mRichTextBin.ForeColor = System.Drawing.Color.Black;
            this.mRichTextBin.Location = new System.Drawing.Point(42, 232);
            this.mRichTextBin.Name = "mRichTextBin";
            this.mRichTextBin.ReadOnly = true;
            this.mRichTextBin.Size = new System.Drawing.Size(623, 148);
            this.mRichTextBin.TabIndex = 178;
            this.mRichTextBin.Text = "";
            // 
            // mTextLogcat
            // 
            this.mTextLogcat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mTextLogcat.BackColor = System.Drawing.Color.White;
            this.mTextLogcat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextLogcat.ForeColor = System.Drawing.Color.DimGray;
            this.mTextLogcat.Location = new System.Drawing.Point(42, 448);
            this.mTextLogcat.Name = "mTextLogcat";
            this.mTextLogcat.ReadOnly = true;
            this.mTextLogcat.Size = new System.Drawing.Size(623, 141);
            this.mTextLogcat.TabIndex = 179;
            this.mTextLogcat.Text = "";
            this.mTextLogcat.TextChanged += new System.EventHandler(this.mTextLogcat_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Location = new System.Drawing.Point(26, 398);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(642, 1);
            this.panel4.TabIndex = 177;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(83, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 172;
            this.label4.Text = "基地址";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(72, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 171;
            this.label3.Text = "文件大小";
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Location = new System.Drawing.Point(71, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(803, 1);
            this.panel3.TabIndex = 176;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(71, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 173;
            this.label2.Text = "文件路径";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(73, 205);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 19);
            this.label6.TabIndex = 174;
            this.label6.Text = "固件数据";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(73, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 19);
            this.label1.TabIndex = 175;
            this.label1.Text = "固件信息";
            // 
            // panel6
            // 
            this.panel6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Location = new System.Drawing.Point(26, 192);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(903, 1);
            this.panel6.TabIndex = 170;
            // 
            // UpgradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(954, 615);
            this.Controls.Add(this.mBtnStartICP);
            this.Controls.Add(this.mBtnOpenFile);
            this.Controls.Add(this.mTextStartAddr);
            this.Controls.Add(this.mTextFileSize);
            this.Controls.Add(this.mTextFilePath);
            this.Controls.Add(this.mRolbar);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.mLabFirmwareName);
            this.Controls.Add(this.mLabDeviceModel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.mLabParcent);
            this.Controls.Add(this.mProgressBar);
            this.Controls.Add(this.mRichTextBin);
            this.Controls.Add(this.mTextLogcat);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel6);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UpgradeForm";
            this.Text = "UpgradeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpgradeForm_FormClosing);
            this.Load += new System.EventHandler(this.UpgradeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CCWin.SkinControl.SkinButton mBtnStartICP;
        private CCWin.SkinControl.SkinButton mBtnOpenFile;
        private CCWin.SkinControl.SkinTextBox mTextStartAddr;
        private CCWin.SkinControl.SkinTextBox mTextFileSize;
        private CCWin.SkinControl.SkinTextBox mTextFilePath;
        private CCWin.SkinControl.SkinRollingBar mRolbar;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label mLabFirmwareName;
        private System.Windows.Forms.Label mLabDeviceModel;
        private System.Windows.Forms.Label label5;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private System.Windows.Forms.Label mLabParcent;
        private System.Windows.Forms.ProgressBar mProgressBar;
        private System.Windows.Forms.RichTextBox mRichTextBin;
        private System.Windows.Forms.RichTextBox mTextLogcat;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
    }
}

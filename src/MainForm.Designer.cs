namespace dravoro
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mLabTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.skinPictureBox8 = new CCWin.SkinControl.SkinPictureBox();
            this.skinPictureBox7 = new CCWin.SkinControl.SkinPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.mHelperPanel = new System.Windows.Forms.Panel();
            this.mLabBtnAbout = new System.Windows.Forms.Label();
            this.mLabBtnUpgradeReader = new System.Windows.Forms.Label();
            this.mPBtnHelp = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.mPHelpe = new System.Windows.Forms.PictureBox();
            this.mMangePanel = new System.Windows.Forms.Panel();
            this.lab_CfgCard = new System.Windows.Forms.Label();
            this.mLabUserCardIssue = new System.Windows.Forms.Label();
            this.mLabSecurityCard = new System.Windows.Forms.Label();
            this.mLabBtnCard = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.mPBtnMangeCard = new System.Windows.Forms.PictureBox();
            this.mSystemPanel = new System.Windows.Forms.Panel();
            this.lab_TypeAApdu = new System.Windows.Forms.Label();
            this.lab_Psam = new System.Windows.Forms.Label();
            this.mLabSecurityParameters = new System.Windows.Forms.Label();
            this.mLabBtnParameters = new System.Windows.Forms.Label();
            this.mLabBtnDeviceOper = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.mPBtnSystem = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.mLabStatus = new System.Windows.Forms.Label();
            this.mSubPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox7)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.mHelperPanel.SuspendLayout();
            this.mPBtnHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPHelpe)).BeginInit();
            this.mMangePanel.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBtnMangeCard)).BeginInit();
            this.mSystemPanel.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBtnSystem)).BeginInit();
            this.SuspendLayout();
            // 
            // mLabTitle
            // 
            this.mLabTitle.AutoSize = true;
            this.mLabTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabTitle.ForeColor = System.Drawing.Color.White;
            this.mLabTitle.Location = new System.Drawing.Point(67, 14);
            this.mLabTitle.Name = "mLabTitle";
            this.mLabTitle.Size = new System.Drawing.Size(106, 21);
            this.mLabTitle.TabIndex = 23;
            this.mLabTitle.Text = "dravoro";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(21, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // skinPictureBox8
            // 
            this.skinPictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox8.ErrorImage = null;
            this.skinPictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox8.Image")));
            this.skinPictureBox8.Location = new System.Drawing.Point(1150, 12);
            this.skinPictureBox8.Name = "skinPictureBox8";
            this.skinPictureBox8.Size = new System.Drawing.Size(24, 24);
            this.skinPictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPictureBox8.TabIndex = 13;
            this.skinPictureBox8.TabStop = false;
            this.skinPictureBox8.Click += new System.EventHandler(this.skinPictureBox8_Click);
            this.skinPictureBox8.MouseLeave += new System.EventHandler(this.skinPictureBox7_MouseLeave);
            this.skinPictureBox8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinPictureBox7_MouseMove);
            // 
            // skinPictureBox7
            // 
            this.skinPictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox7.ErrorImage = null;
            this.skinPictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox7.Image")));
            this.skinPictureBox7.Location = new System.Drawing.Point(1113, 12);
            this.skinPictureBox7.Name = "skinPictureBox7";
            this.skinPictureBox7.Size = new System.Drawing.Size(24, 24);
            this.skinPictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.skinPictureBox7.TabIndex = 12;
            this.skinPictureBox7.TabStop = false;
            this.skinPictureBox7.Click += new System.EventHandler(this.skinPictureBox7_Click);
            this.skinPictureBox7.MouseLeave += new System.EventHandler(this.skinPictureBox7_MouseLeave);
            this.skinPictureBox7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.skinPictureBox7_MouseMove);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.ForeColor = System.Drawing.Color.DimGray;
            this.panel2.Location = new System.Drawing.Point(1, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(243, 639);
            this.panel2.TabIndex = 29;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.Controls.Add(this.mHelperPanel);
            this.panel4.Controls.Add(this.mPBtnHelp);
            this.panel4.Controls.Add(this.mMangePanel);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.mSystemPanel);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Location = new System.Drawing.Point(-2, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(243, 577);
            this.panel4.TabIndex = 3;
            // 
            // mHelperPanel
            // 
            this.mHelperPanel.Controls.Add(this.mLabBtnAbout);
            this.mHelperPanel.Controls.Add(this.mLabBtnUpgradeReader);
            this.mHelperPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mHelperPanel.Location = new System.Drawing.Point(0, 486);
            this.mHelperPanel.Name = "mHelperPanel";
            this.mHelperPanel.Size = new System.Drawing.Size(243, 89);
            this.mHelperPanel.TabIndex = 5;
            // 
            // mLabBtnAbout
            // 
            this.mLabBtnAbout.Dock = System.Windows.Forms.DockStyle.Top;
            this.mLabBtnAbout.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnAbout.Location = new System.Drawing.Point(0, 35);
            this.mLabBtnAbout.Name = "mLabBtnAbout";
            this.mLabBtnAbout.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.mLabBtnAbout.Size = new System.Drawing.Size(243, 35);
            this.mLabBtnAbout.TabIndex = 1;
            this.mLabBtnAbout.Text = "关于软件";
            this.mLabBtnAbout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnAbout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.mLabBtnAbout.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.mLabBtnAbout.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // mLabBtnUpgradeReader
            // 
            this.mLabBtnUpgradeReader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mLabBtnUpgradeReader.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnUpgradeReader.Location = new System.Drawing.Point(0, 0);
            this.mLabBtnUpgradeReader.Name = "mLabBtnUpgradeReader";
            this.mLabBtnUpgradeReader.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.mLabBtnUpgradeReader.Size = new System.Drawing.Size(243, 35);
            this.mLabBtnUpgradeReader.TabIndex = 1;
            this.mLabBtnUpgradeReader.Text = "在线升级";
            this.mLabBtnUpgradeReader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnUpgradeReader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.mLabBtnUpgradeReader.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.mLabBtnUpgradeReader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // mPBtnHelp
            // 
            this.mPBtnHelp.Controls.Add(this.label3);
            this.mPBtnHelp.Controls.Add(this.pictureBox2);
            this.mPBtnHelp.Controls.Add(this.mPHelpe);
            this.mPBtnHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.mPBtnHelp.Location = new System.Drawing.Point(0, 441);
            this.mPBtnHelp.Name = "mPBtnHelp";
            this.mPBtnHelp.Size = new System.Drawing.Size(243, 45);
            this.mPBtnHelp.TabIndex = 4;
            this.mPBtnHelp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnHelp_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(58, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 25);
            this.label3.TabIndex = 5;
            this.label3.Text = "帮助";
            this.label3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnHelp_MouseUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(17, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "1";
            this.pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnHelp_MouseUp);
            // 
            // mPHelpe
            // 
            this.mPHelpe.Image = ((System.Drawing.Image)(resources.GetObject("mPHelpe.Image")));
            this.mPHelpe.Location = new System.Drawing.Point(188, 6);
            this.mPHelpe.Name = "mPHelpe";
            this.mPHelpe.Size = new System.Drawing.Size(32, 32);
            this.mPHelpe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPHelpe.TabIndex = 3;
            this.mPHelpe.TabStop = false;
            this.mPHelpe.Tag = "1";
            this.mPHelpe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnHelp_MouseUp);
            // 
            // mMangePanel
            // 
            this.mMangePanel.Controls.Add(this.lab_CfgCard);
            this.mMangePanel.Controls.Add(this.mLabUserCardIssue);
            this.mMangePanel.Controls.Add(this.mLabSecurityCard);
            this.mMangePanel.Controls.Add(this.mLabBtnCard);
            this.mMangePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mMangePanel.Location = new System.Drawing.Point(0, 282);
            this.mMangePanel.Name = "mMangePanel";
            this.mMangePanel.Size = new System.Drawing.Size(243, 159);
            this.mMangePanel.TabIndex = 3;
            // 
            // lab_CfgCard
            // 
            this.lab_CfgCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_CfgCard.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_CfgCard.Location = new System.Drawing.Point(0, 105);
            this.lab_CfgCard.Name = "lab_CfgCard";
            this.lab_CfgCard.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.lab_CfgCard.Size = new System.Drawing.Size(243, 35);
            this.lab_CfgCard.TabIndex = 33;
            this.lab_CfgCard.Text = "配置卡发卡";
            this.lab_CfgCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_CfgCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.lab_CfgCard.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.lab_CfgCard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // mLabUserCardIssue
            // 
            this.mLabUserCardIssue.Dock = System.Windows.Forms.DockStyle.Top;
            this.mLabUserCardIssue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabUserCardIssue.Location = new System.Drawing.Point(0, 70);
            this.mLabUserCardIssue.Name = "mLabUserCardIssue";
            this.mLabUserCardIssue.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.mLabUserCardIssue.Size = new System.Drawing.Size(243, 35);
            this.mLabUserCardIssue.TabIndex = 32;
            this.mLabUserCardIssue.Text = "用户卡发卡";
            this.mLabUserCardIssue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabUserCardIssue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.mLabUserCardIssue.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.mLabUserCardIssue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // mLabSecurityCard
            // 
            this.mLabSecurityCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.mLabSecurityCard.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabSecurityCard.Location = new System.Drawing.Point(0, 35);
            this.mLabSecurityCard.Name = "mLabSecurityCard";
            this.mLabSecurityCard.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.mLabSecurityCard.Size = new System.Drawing.Size(243, 35);
            this.mLabSecurityCard.TabIndex = 34;
            this.mLabSecurityCard.Text = "安全标签读写";
            this.mLabSecurityCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabSecurityCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.mLabSecurityCard.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.mLabSecurityCard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // mLabBtnCard
            // 
            this.mLabBtnCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.mLabBtnCard.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnCard.Location = new System.Drawing.Point(0, 0);
            this.mLabBtnCard.Name = "mLabBtnCard";
            this.mLabBtnCard.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.mLabBtnCard.Size = new System.Drawing.Size(243, 35);
            this.mLabBtnCard.TabIndex = 1;
            this.mLabBtnCard.Text = "普通标签操作";
            this.mLabBtnCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.mLabBtnCard.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.mLabBtnCard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.pictureBox4);
            this.panel7.Controls.Add(this.mPBtnMangeCard);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 237);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(243, 45);
            this.panel7.TabIndex = 2;
            this.panel7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnMangeCard_MouseUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(58, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 25);
            this.label8.TabIndex = 5;
            this.label8.Text = "卡片操作";
            this.label8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnMangeCard_MouseUp);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(17, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Tag = "1";
            this.pictureBox4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnMangeCard_MouseUp);
            // 
            // mPBtnMangeCard
            // 
            this.mPBtnMangeCard.Image = ((System.Drawing.Image)(resources.GetObject("mPBtnMangeCard.Image")));
            this.mPBtnMangeCard.Location = new System.Drawing.Point(188, 6);
            this.mPBtnMangeCard.Name = "mPBtnMangeCard";
            this.mPBtnMangeCard.Size = new System.Drawing.Size(32, 32);
            this.mPBtnMangeCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPBtnMangeCard.TabIndex = 3;
            this.mPBtnMangeCard.TabStop = false;
            this.mPBtnMangeCard.Tag = "1";
            this.mPBtnMangeCard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnMangeCard_MouseUp);
            // 
            // mSystemPanel
            // 
            this.mSystemPanel.Controls.Add(this.lab_TypeAApdu);
            this.mSystemPanel.Controls.Add(this.lab_Psam);
            this.mSystemPanel.Controls.Add(this.mLabSecurityParameters);
            this.mSystemPanel.Controls.Add(this.mLabBtnParameters);
            this.mSystemPanel.Controls.Add(this.mLabBtnDeviceOper);
            this.mSystemPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mSystemPanel.Location = new System.Drawing.Point(0, 45);
            this.mSystemPanel.Name = "mSystemPanel";
            this.mSystemPanel.Size = new System.Drawing.Size(243, 192);
            this.mSystemPanel.TabIndex = 1;
            // 
            // lab_TypeAApdu
            // 
            this.lab_TypeAApdu.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_TypeAApdu.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lab_TypeAApdu.Location = new System.Drawing.Point(0, 140);
            this.lab_TypeAApdu.Name = "lab_TypeAApdu";
            this.lab_TypeAApdu.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.lab_TypeAApdu.Size = new System.Drawing.Size(243, 35);
            this.lab_TypeAApdu.TabIndex = 2;
            this.lab_TypeAApdu.Text = "TypeA APDU";
            this.lab_TypeAApdu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_TypeAApdu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.lab_TypeAApdu.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.lab_TypeAApdu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // lab_Psam
            // 
            this.lab_Psam.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_Psam.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lab_Psam.Location = new System.Drawing.Point(0, 105);
            this.lab_Psam.Name = "lab_Psam";
            this.lab_Psam.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.lab_Psam.Size = new System.Drawing.Size(243, 35);
            this.lab_Psam.TabIndex = 1;
            this.lab_Psam.Text = "PSAM操作";
            this.lab_Psam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_Psam.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.lab_Psam.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.lab_Psam.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // mLabSecurityParameters
            // 
            this.mLabSecurityParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.mLabSecurityParameters.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabSecurityParameters.Location = new System.Drawing.Point(0, 70);
            this.mLabSecurityParameters.Name = "mLabSecurityParameters";
            this.mLabSecurityParameters.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.mLabSecurityParameters.Size = new System.Drawing.Size(243, 35);
            this.mLabSecurityParameters.TabIndex = 0;
            this.mLabSecurityParameters.Text = "安全参数";
            this.mLabSecurityParameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabSecurityParameters.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.mLabSecurityParameters.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.mLabSecurityParameters.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // mLabBtnParameters
            // 
            this.mLabBtnParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.mLabBtnParameters.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnParameters.Location = new System.Drawing.Point(0, 35);
            this.mLabBtnParameters.Name = "mLabBtnParameters";
            this.mLabBtnParameters.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.mLabBtnParameters.Size = new System.Drawing.Size(243, 35);
            this.mLabBtnParameters.TabIndex = 0;
            this.mLabBtnParameters.Text = "工作参数";
            this.mLabBtnParameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnParameters.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.mLabBtnParameters.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.mLabBtnParameters.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // mLabBtnDeviceOper
            // 
            this.mLabBtnDeviceOper.Dock = System.Windows.Forms.DockStyle.Top;
            this.mLabBtnDeviceOper.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabBtnDeviceOper.Location = new System.Drawing.Point(0, 0);
            this.mLabBtnDeviceOper.Name = "mLabBtnDeviceOper";
            this.mLabBtnDeviceOper.Padding = new System.Windows.Forms.Padding(58, 0, 0, 0);
            this.mLabBtnDeviceOper.Size = new System.Drawing.Size(243, 35);
            this.mLabBtnDeviceOper.TabIndex = 0;
            this.mLabBtnDeviceOper.Text = "设备操作";
            this.mLabBtnDeviceOper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mLabBtnDeviceOper.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseDown);
            this.mLabBtnDeviceOper.MouseLeave += new System.EventHandler(this.MenuEntry_MouseLeave);
            this.mLabBtnDeviceOper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MenuEntry_MouseMove);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Controls.Add(this.mPBtnSystem);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(243, 45);
            this.panel5.TabIndex = 0;
            this.panel5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnSystem_MouseUp);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(58, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 25);
            this.label5.TabIndex = 2;
            this.label5.Text = "系统指令";
            this.label5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnSystem_MouseUp);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(17, 7);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "1";
            this.pictureBox3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnSystem_MouseUp);
            // 
            // mPBtnSystem
            // 
            this.mPBtnSystem.Image = ((System.Drawing.Image)(resources.GetObject("mPBtnSystem.Image")));
            this.mPBtnSystem.Location = new System.Drawing.Point(188, 7);
            this.mPBtnSystem.Name = "mPBtnSystem";
            this.mPBtnSystem.Size = new System.Drawing.Size(32, 32);
            this.mPBtnSystem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mPBtnSystem.TabIndex = 1;
            this.mPBtnSystem.TabStop = false;
            this.mPBtnSystem.Tag = "1";
            this.mPBtnSystem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mPBtnSystem_MouseUp);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Location = new System.Drawing.Point(242, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 640);
            this.panel3.TabIndex = 0;
            // 
            // mLabStatus
            // 
            this.mLabStatus.BackColor = System.Drawing.Color.White;
            this.mLabStatus.Location = new System.Drawing.Point(244, 663);
            this.mLabStatus.Name = "mLabStatus";
            this.mLabStatus.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.mLabStatus.Size = new System.Drawing.Size(954, 24);
            this.mLabStatus.TabIndex = 31;
            this.mLabStatus.Text = "label1";
            this.mLabStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mSubPanel
            // 
            this.mSubPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubPanel.BackColor = System.Drawing.Color.White;
            this.mSubPanel.Location = new System.Drawing.Point(244, 48);
            this.mSubPanel.Name = "mSubPanel";
            this.mSubPanel.Size = new System.Drawing.Size(954, 615);
            this.mSubPanel.TabIndex = 30;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(135)))), ((int)(((byte)(215)))));
            this.ClientSize = new System.Drawing.Size(1198, 685);
            this.ControlBox = false;
            this.Controls.Add(this.mLabStatus);
            this.Controls.Add(this.mSubPanel);
            this.Controls.Add(this.skinPictureBox8);
            this.Controls.Add(this.skinPictureBox7);
            this.Controls.Add(this.mLabTitle);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pictureBox1);
            this.EffectBack = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(135)))), ((int)(((byte)(215)))));
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.ShowDrawIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(135)))), ((int)(((byte)(215)))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox7)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.mHelperPanel.ResumeLayout(false);
            this.mPBtnHelp.ResumeLayout(false);
            this.mPBtnHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPHelpe)).EndInit();
            this.mMangePanel.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBtnMangeCard)).EndInit();
            this.mSystemPanel.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPBtnSystem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox8;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox7;
        private System.Windows.Forms.Label mLabTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel mMangePanel;
        private System.Windows.Forms.Label mLabBtnCard;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox mPBtnMangeCard;
        private System.Windows.Forms.Panel mSystemPanel;
        private System.Windows.Forms.Label mLabBtnDeviceOper;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox mPBtnSystem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label mLabStatus;
        private System.Windows.Forms.Panel mSubPanel;
        private System.Windows.Forms.Label mLabBtnParameters;
        private System.Windows.Forms.Panel mHelperPanel;
        private System.Windows.Forms.Label mLabBtnUpgradeReader;
        private System.Windows.Forms.Panel mPBtnHelp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox mPHelpe;
        private System.Windows.Forms.Label mLabBtnAbout;
        private System.Windows.Forms.Label mLabUserCardIssue;
        private System.Windows.Forms.Label mLabSecurityCard;
        private System.Windows.Forms.Label mLabSecurityParameters;
        private System.Windows.Forms.Label lab_CfgCard;
        private System.Windows.Forms.Label lab_TypeAApdu;
        private System.Windows.Forms.Label lab_Psam;


    }
}

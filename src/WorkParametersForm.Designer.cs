namespace dravoro
{
    partial class WorkParametersForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkParametersForm));
            this.mBtnGetParam = new CCWin.SkinControl.SkinButton();
            this.mBtnSetParam = new CCWin.SkinControl.SkinButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cb_WorkMode = new CCWin.SkinControl.SkinComboBox();
            this.mBtnGetWorkMode = new CCWin.SkinControl.SkinButton();
            this.mBtnSetWorkMode = new CCWin.SkinControl.SkinButton();
            this.mPanelA = new System.Windows.Forms.Panel();
            this.mComStartByte7UID = new CCWin.SkinControl.SkinComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mComStartByte4UID = new CCWin.SkinControl.SkinComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.mComMFOrder = new CCWin.SkinControl.SkinComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mCBtnOtherCard = new System.Windows.Forms.CheckBox();
            this.mCBtnCpu = new System.Windows.Forms.CheckBox();
            this.mCBtnDesfire = new System.Windows.Forms.CheckBox();
            this.mCBtnMifare = new System.Windows.Forms.CheckBox();
            this.mPanelC = new System.Windows.Forms.Panel();
            this.mCom15693StartByte = new CCWin.SkinControl.SkinComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.mCom15693Order = new CCWin.SkinControl.SkinComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mCBtn15693 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mPanelHDContent = new System.Windows.Forms.Panel();
            this.mComHDContentStartByte = new CCWin.SkinControl.SkinComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.mComHDStartBlock = new CCWin.SkinControl.SkinComboBox();
            this.mComHDContentOrder = new CCWin.SkinControl.SkinComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.mPanelHDContent1 = new System.Windows.Forms.Panel();
            this.mCBtnHDContentClose = new System.Windows.Forms.RadioButton();
            this.mCBtnHDContentOpen = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.mComWgMode = new CCWin.SkinControl.SkinComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Pal_Priority = new System.Windows.Forms.Panel();
            this.cb_Priority = new CCWin.SkinControl.SkinComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_CPU_Priority = new CCWin.SkinControl.SkinComboBox();
            this.cb_MF_Priority = new CCWin.SkinControl.SkinComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gb_MFKey = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_MF_Key = new CCWin.SkinControl.SkinTextBox();
            this.cb_BlockAddr = new CCWin.SkinControl.SkinComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gb_CPUKey = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_CPU_Key = new CCWin.SkinControl.SkinTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_CPU_AID = new CCWin.SkinControl.SkinTextBox();
            this.cb_CPU_Warm = new CCWin.SkinControl.SkinComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mPanelA.SuspendLayout();
            this.mPanelC.SuspendLayout();
            this.mPanelHDContent.SuspendLayout();
            this.mPanelHDContent1.SuspendLayout();
            this.Pal_Priority.SuspendLayout();
            this.gb_MFKey.SuspendLayout();
            this.gb_CPUKey.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mBtnGetParam
            // 
            this.mBtnGetParam.BackColor = System.Drawing.Color.Transparent;
            this.mBtnGetParam.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnGetParam.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetParam.DownBack")));
            this.mBtnGetParam.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnGetParam.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnGetParam.ForeColor = System.Drawing.Color.White;
            this.mBtnGetParam.Location = new System.Drawing.Point(526, 473);
            this.mBtnGetParam.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetParam.MouseBack")));
            this.mBtnGetParam.Name = "mBtnGetParam";
            this.mBtnGetParam.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetParam.NormlBack")));
            this.mBtnGetParam.Size = new System.Drawing.Size(100, 31);
            this.mBtnGetParam.TabIndex = 167;
            this.mBtnGetParam.Text = "获取参数";
            this.mBtnGetParam.UseVisualStyleBackColor = false;
            this.mBtnGetParam.Click += new System.EventHandler(this.mBtnGetParam_Click);
            // 
            // mBtnSetParam
            // 
            this.mBtnSetParam.BackColor = System.Drawing.Color.Transparent;
            this.mBtnSetParam.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnSetParam.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetParam.DownBack")));
            this.mBtnSetParam.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnSetParam.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnSetParam.ForeColor = System.Drawing.Color.White;
            this.mBtnSetParam.Location = new System.Drawing.Point(286, 473);
            this.mBtnSetParam.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetParam.MouseBack")));
            this.mBtnSetParam.Name = "mBtnSetParam";
            this.mBtnSetParam.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetParam.NormlBack")));
            this.mBtnSetParam.Size = new System.Drawing.Size(100, 31);
            this.mBtnSetParam.TabIndex = 167;
            this.mBtnSetParam.Text = "设置参数";
            this.mBtnSetParam.UseVisualStyleBackColor = false;
            this.mBtnSetParam.Click += new System.EventHandler(this.mBtnSetParam_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Location = new System.Drawing.Point(14, 534);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(910, 1);
            this.panel4.TabIndex = 177;
            // 
            // cb_WorkMode
            // 
            this.cb_WorkMode.BackColor = System.Drawing.Color.White;
            this.cb_WorkMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_WorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_WorkMode.ForeColor = System.Drawing.Color.DimGray;
            this.cb_WorkMode.FormattingEnabled = true;
            this.cb_WorkMode.Location = new System.Drawing.Point(309, 26);
            this.cb_WorkMode.Name = "cb_WorkMode";
            this.cb_WorkMode.Size = new System.Drawing.Size(159, 24);
            this.cb_WorkMode.TabIndex = 173;
            this.cb_WorkMode.WaterText = "";
            // 
            // mBtnGetWorkMode
            // 
            this.mBtnGetWorkMode.BackColor = System.Drawing.Color.Transparent;
            this.mBtnGetWorkMode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnGetWorkMode.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetWorkMode.DownBack")));
            this.mBtnGetWorkMode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnGetWorkMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnGetWorkMode.ForeColor = System.Drawing.Color.White;
            this.mBtnGetWorkMode.Location = new System.Drawing.Point(184, 22);
            this.mBtnGetWorkMode.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetWorkMode.MouseBack")));
            this.mBtnGetWorkMode.Name = "mBtnGetWorkMode";
            this.mBtnGetWorkMode.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetWorkMode.NormlBack")));
            this.mBtnGetWorkMode.Size = new System.Drawing.Size(100, 31);
            this.mBtnGetWorkMode.TabIndex = 167;
            this.mBtnGetWorkMode.Text = "获取";
            this.mBtnGetWorkMode.UseVisualStyleBackColor = false;
            this.mBtnGetWorkMode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnGetWorkMode_MouseUp);
            // 
            // mBtnSetWorkMode
            // 
            this.mBtnSetWorkMode.BackColor = System.Drawing.Color.Transparent;
            this.mBtnSetWorkMode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnSetWorkMode.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetWorkMode.DownBack")));
            this.mBtnSetWorkMode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnSetWorkMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnSetWorkMode.ForeColor = System.Drawing.Color.White;
            this.mBtnSetWorkMode.Location = new System.Drawing.Point(63, 22);
            this.mBtnSetWorkMode.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetWorkMode.MouseBack")));
            this.mBtnSetWorkMode.Name = "mBtnSetWorkMode";
            this.mBtnSetWorkMode.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetWorkMode.NormlBack")));
            this.mBtnSetWorkMode.Size = new System.Drawing.Size(100, 31);
            this.mBtnSetWorkMode.TabIndex = 167;
            this.mBtnSetWorkMode.Text = "设置";
            this.mBtnSetWorkMode.UseVisualStyleBackColor = false;
            this.mBtnSetWorkMode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnSetWorkMode_MouseUp);
            // 
            // mPanelA
            // 
            this.mPanelA.Controls.Add(this.mComStartByte7UID);
            this.mPanelA.Controls.Add(this.label6);
            this.mPanelA.Controls.Add(this.mComStartByte4UID);
            this.mPanelA.Controls.Add(this.label9);
            this.mPanelA.Controls.Add(this.label11);
            this.mPanelA.Controls.Add(this.label12);
            this.mPanelA.Controls.Add(this.mComMFOrder);
            this.mPanelA.Controls.Add(this.label13);
            this.mPanelA.Controls.Add(this.mCBtnOtherCard);
            this.mPanelA.Controls.Add(this.mCBtnCpu);
            this.mPanelA.Controls.Add(this.mCBtnDesfire);
            this.mPanelA.Controls.Add(this.mCBtnMifare);
            this.mPanelA.Location = new System.Drawing.Point(49, 57);
            this.mPanelA.Name = "mPanelA";
            this.mPanelA.Size = new System.Drawing.Size(845, 60);
            this.mPanelA.TabIndex = 168;
            // 
            // mComStartByte7UID
            // 
            this.mComStartByte7UID.BackColor = System.Drawing.Color.White;
            this.mComStartByte7UID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mComStartByte7UID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartByte7UID.ForeColor = System.Drawing.Color.DimGray;
            this.mComStartByte7UID.FormattingEnabled = true;
            this.mComStartByte7UID.Location = new System.Drawing.Point(579, 30);
            this.mComStartByte7UID.Name = "mComStartByte7UID";
            this.mComStartByte7UID.Size = new System.Drawing.Size(136, 24);
            this.mComStartByte7UID.TabIndex = 127;
            this.mComStartByte7UID.WaterText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.DarkGray;
            this.label6.Location = new System.Drawing.Point(720, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 17);
            this.label6.TabIndex = 125;
            this.label6.Text = "(7字节)";
            // 
            // mComStartByte4UID
            // 
            this.mComStartByte4UID.BackColor = System.Drawing.Color.White;
            this.mComStartByte4UID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mComStartByte4UID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartByte4UID.ForeColor = System.Drawing.Color.DimGray;
            this.mComStartByte4UID.FormattingEnabled = true;
            this.mComStartByte4UID.Location = new System.Drawing.Point(300, 30);
            this.mComStartByte4UID.Name = "mComStartByte4UID";
            this.mComStartByte4UID.Size = new System.Drawing.Size(136, 24);
            this.mComStartByte4UID.TabIndex = 129;
            this.mComStartByte4UID.WaterText = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(519, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 124;
            this.label9.Text = "起始字节";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.DarkGray;
            this.label11.Location = new System.Drawing.Point(440, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 17);
            this.label11.TabIndex = 126;
            this.label11.Text = "(4字节)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(240, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 17);
            this.label12.TabIndex = 122;
            this.label12.Text = "起始字节";
            // 
            // mComMFOrder
            // 
            this.mComMFOrder.BackColor = System.Drawing.Color.White;
            this.mComMFOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mComMFOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComMFOrder.ForeColor = System.Drawing.Color.DimGray;
            this.mComMFOrder.FormattingEnabled = true;
            this.mComMFOrder.Location = new System.Drawing.Point(64, 30);
            this.mComMFOrder.Name = "mComMFOrder";
            this.mComMFOrder.Size = new System.Drawing.Size(136, 24);
            this.mComMFOrder.TabIndex = 128;
            this.mComMFOrder.WaterText = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 123;
            this.label13.Text = "输出顺序";
            // 
            // mCBtnOtherCard
            // 
            this.mCBtnOtherCard.AutoSize = true;
            this.mCBtnOtherCard.ForeColor = System.Drawing.Color.DimGray;
            this.mCBtnOtherCard.Location = new System.Drawing.Point(504, 4);
            this.mCBtnOtherCard.Name = "mCBtnOtherCard";
            this.mCBtnOtherCard.Size = new System.Drawing.Size(122, 21);
            this.mCBtnOtherCard.TabIndex = 119;
            this.mCBtnOtherCard.Text = "其他14443A 卡号";
            this.mCBtnOtherCard.UseVisualStyleBackColor = true;
            this.mCBtnOtherCard.CheckedChanged += new System.EventHandler(this.mCBtnOtherCard_CheckedChanged);
            this.mCBtnOtherCard.Click += new System.EventHandler(this.mCBtnMifare_Click);
            // 
            // mCBtnCpu
            // 
            this.mCBtnCpu.AutoSize = true;
            this.mCBtnCpu.ForeColor = System.Drawing.Color.DimGray;
            this.mCBtnCpu.Location = new System.Drawing.Point(190, 5);
            this.mCBtnCpu.Name = "mCBtnCpu";
            this.mCBtnCpu.Size = new System.Drawing.Size(78, 21);
            this.mCBtnCpu.TabIndex = 120;
            this.mCBtnCpu.Text = "Cpu 卡号";
            this.mCBtnCpu.UseVisualStyleBackColor = true;
            this.mCBtnCpu.CheckedChanged += new System.EventHandler(this.mCBtnCpu_CheckedChanged);
            this.mCBtnCpu.Click += new System.EventHandler(this.mCBtnMifare_Click);
            // 
            // mCBtnDesfire
            // 
            this.mCBtnDesfire.AutoSize = true;
            this.mCBtnDesfire.ForeColor = System.Drawing.Color.DimGray;
            this.mCBtnDesfire.Location = new System.Drawing.Point(338, 4);
            this.mCBtnDesfire.Name = "mCBtnDesfire";
            this.mCBtnDesfire.Size = new System.Drawing.Size(96, 21);
            this.mCBtnDesfire.TabIndex = 120;
            this.mCBtnDesfire.Text = "Desfire 卡号";
            this.mCBtnDesfire.UseVisualStyleBackColor = true;
            this.mCBtnDesfire.Click += new System.EventHandler(this.mCBtnMifare_Click);
            // 
            // mCBtnMifare
            // 
            this.mCBtnMifare.AutoSize = true;
            this.mCBtnMifare.ForeColor = System.Drawing.Color.DimGray;
            this.mCBtnMifare.Location = new System.Drawing.Point(27, 4);
            this.mCBtnMifare.Name = "mCBtnMifare";
            this.mCBtnMifare.Size = new System.Drawing.Size(93, 21);
            this.mCBtnMifare.TabIndex = 121;
            this.mCBtnMifare.Text = "Mifare 卡号";
            this.mCBtnMifare.UseVisualStyleBackColor = true;
            this.mCBtnMifare.CheckedChanged += new System.EventHandler(this.mCBtnMifare_CheckedChanged);
            this.mCBtnMifare.Click += new System.EventHandler(this.mCBtnMifare_Click);
            // 
            // mPanelC
            // 
            this.mPanelC.Controls.Add(this.mCom15693StartByte);
            this.mPanelC.Controls.Add(this.label19);
            this.mPanelC.Controls.Add(this.mCom15693Order);
            this.mPanelC.Controls.Add(this.label2);
            this.mPanelC.Controls.Add(this.mCBtn15693);
            this.mPanelC.Location = new System.Drawing.Point(49, 134);
            this.mPanelC.Name = "mPanelC";
            this.mPanelC.Size = new System.Drawing.Size(845, 41);
            this.mPanelC.TabIndex = 185;
            // 
            // mCom15693StartByte
            // 
            this.mCom15693StartByte.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mCom15693StartByte.BackColor = System.Drawing.Color.White;
            this.mCom15693StartByte.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mCom15693StartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom15693StartByte.Enabled = false;
            this.mCom15693StartByte.ForeColor = System.Drawing.Color.DimGray;
            this.mCom15693StartByte.FormattingEnabled = true;
            this.mCom15693StartByte.Location = new System.Drawing.Point(579, 8);
            this.mCom15693StartByte.Name = "mCom15693StartByte";
            this.mCom15693StartByte.Size = new System.Drawing.Size(136, 24);
            this.mCom15693StartByte.TabIndex = 129;
            this.mCom15693StartByte.WaterText = "";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(519, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 122;
            this.label19.Text = "起始字节";
            // 
            // mCom15693Order
            // 
            this.mCom15693Order.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mCom15693Order.BackColor = System.Drawing.Color.White;
            this.mCom15693Order.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mCom15693Order.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCom15693Order.Enabled = false;
            this.mCom15693Order.ForeColor = System.Drawing.Color.DimGray;
            this.mCom15693Order.FormattingEnabled = true;
            this.mCom15693Order.Location = new System.Drawing.Point(300, 8);
            this.mCom15693Order.Name = "mCom15693Order";
            this.mCom15693Order.Size = new System.Drawing.Size(136, 24);
            this.mCom15693Order.TabIndex = 128;
            this.mCom15693Order.WaterText = "";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 123;
            this.label2.Text = "输出顺序";
            // 
            // mCBtn15693
            // 
            this.mCBtn15693.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mCBtn15693.AutoSize = true;
            this.mCBtn15693.ForeColor = System.Drawing.Color.DimGray;
            this.mCBtn15693.Location = new System.Drawing.Point(27, 11);
            this.mCBtn15693.Name = "mCBtn15693";
            this.mCBtn15693.Size = new System.Drawing.Size(71, 21);
            this.mCBtn15693.TabIndex = 121;
            this.mCBtn15693.Text = "G1 卡号";
            this.mCBtn15693.UseVisualStyleBackColor = true;
            this.mCBtn15693.Click += new System.EventHandler(this.mCBtn15693_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Location = new System.Drawing.Point(18, 125);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(910, 1);
            this.panel2.TabIndex = 186;
            // 
            // mPanelHDContent
            // 
            this.mPanelHDContent.Controls.Add(this.mComHDContentStartByte);
            this.mPanelHDContent.Controls.Add(this.label40);
            this.mPanelHDContent.Controls.Add(this.label42);
            this.mPanelHDContent.Controls.Add(this.mComHDStartBlock);
            this.mPanelHDContent.Controls.Add(this.mComHDContentOrder);
            this.mPanelHDContent.Controls.Add(this.label41);
            this.mPanelHDContent.Location = new System.Drawing.Point(202, 31);
            this.mPanelHDContent.Name = "mPanelHDContent";
            this.mPanelHDContent.Size = new System.Drawing.Size(580, 36);
            this.mPanelHDContent.TabIndex = 188;
            // 
            // mComHDContentStartByte
            // 
            this.mComHDContentStartByte.BackColor = System.Drawing.Color.White;
            this.mComHDContentStartByte.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mComHDContentStartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComHDContentStartByte.ForeColor = System.Drawing.Color.DimGray;
            this.mComHDContentStartByte.FormattingEnabled = true;
            this.mComHDContentStartByte.Location = new System.Drawing.Point(466, 6);
            this.mComHDContentStartByte.Name = "mComHDContentStartByte";
            this.mComHDContentStartByte.Size = new System.Drawing.Size(100, 24);
            this.mComHDContentStartByte.TabIndex = 175;
            this.mComHDContentStartByte.WaterText = "";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 9);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 17);
            this.label40.TabIndex = 160;
            this.label40.Text = "起始地址";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(406, 9);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(56, 17);
            this.label42.TabIndex = 174;
            this.label42.Text = "起始字节";
            // 
            // mComHDStartBlock
            // 
            this.mComHDStartBlock.BackColor = System.Drawing.Color.White;
            this.mComHDStartBlock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mComHDStartBlock.DropDownHeight = 150;
            this.mComHDStartBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComHDStartBlock.ForeColor = System.Drawing.Color.DimGray;
            this.mComHDStartBlock.FormattingEnabled = true;
            this.mComHDStartBlock.IntegralHeight = false;
            this.mComHDStartBlock.Location = new System.Drawing.Point(64, 6);
            this.mComHDStartBlock.Name = "mComHDStartBlock";
            this.mComHDStartBlock.Size = new System.Drawing.Size(100, 24);
            this.mComHDStartBlock.TabIndex = 162;
            this.mComHDStartBlock.WaterText = "";
            // 
            // mComHDContentOrder
            // 
            this.mComHDContentOrder.BackColor = System.Drawing.Color.White;
            this.mComHDContentOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mComHDContentOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComHDContentOrder.ForeColor = System.Drawing.Color.DimGray;
            this.mComHDContentOrder.FormattingEnabled = true;
            this.mComHDContentOrder.Location = new System.Drawing.Point(261, 6);
            this.mComHDContentOrder.Name = "mComHDContentOrder";
            this.mComHDContentOrder.Size = new System.Drawing.Size(100, 24);
            this.mComHDContentOrder.TabIndex = 172;
            this.mComHDContentOrder.WaterText = "";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(201, 9);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(56, 17);
            this.label41.TabIndex = 173;
            this.label41.Text = "输出顺序";
            // 
            // mPanelHDContent1
            // 
            this.mPanelHDContent1.Controls.Add(this.mCBtnHDContentClose);
            this.mPanelHDContent1.Controls.Add(this.mCBtnHDContentOpen);
            this.mPanelHDContent1.Location = new System.Drawing.Point(58, 20);
            this.mPanelHDContent1.Name = "mPanelHDContent1";
            this.mPanelHDContent1.Size = new System.Drawing.Size(122, 58);
            this.mPanelHDContent1.TabIndex = 187;
            // 
            // mCBtnHDContentClose
            // 
            this.mCBtnHDContentClose.AutoSize = true;
            this.mCBtnHDContentClose.Checked = true;
            this.mCBtnHDContentClose.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mCBtnHDContentClose.ForeColor = System.Drawing.Color.DimGray;
            this.mCBtnHDContentClose.Location = new System.Drawing.Point(9, 32);
            this.mCBtnHDContentClose.Name = "mCBtnHDContentClose";
            this.mCBtnHDContentClose.Size = new System.Drawing.Size(90, 21);
            this.mCBtnHDContentClose.TabIndex = 170;
            this.mCBtnHDContentClose.TabStop = true;
            this.mCBtnHDContentClose.Text = "不读G1内容";
            this.mCBtnHDContentClose.UseVisualStyleBackColor = true;
            this.mCBtnHDContentClose.Click += new System.EventHandler(this.mCBtnHDContentClose_Click);
            // 
            // mCBtnHDContentOpen
            // 
            this.mCBtnHDContentOpen.AutoSize = true;
            this.mCBtnHDContentOpen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mCBtnHDContentOpen.ForeColor = System.Drawing.Color.DimGray;
            this.mCBtnHDContentOpen.Location = new System.Drawing.Point(9, 8);
            this.mCBtnHDContentOpen.Name = "mCBtnHDContentOpen";
            this.mCBtnHDContentOpen.Size = new System.Drawing.Size(78, 21);
            this.mCBtnHDContentOpen.TabIndex = 169;
            this.mCBtnHDContentOpen.Text = "读G1内容";
            this.mCBtnHDContentOpen.UseVisualStyleBackColor = true;
            this.mCBtnHDContentOpen.Click += new System.EventHandler(this.mCBtnHDContentOpen_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Location = new System.Drawing.Point(12, 364);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(910, 1);
            this.panel3.TabIndex = 186;
            // 
            // mComWgMode
            // 
            this.mComWgMode.BackColor = System.Drawing.Color.White;
            this.mComWgMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mComWgMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComWgMode.ForeColor = System.Drawing.Color.DimGray;
            this.mComWgMode.FormattingEnabled = true;
            this.mComWgMode.Location = new System.Drawing.Point(113, 14);
            this.mComWgMode.Name = "mComWgMode";
            this.mComWgMode.Size = new System.Drawing.Size(136, 24);
            this.mComWgMode.TabIndex = 191;
            this.mComWgMode.WaterText = "";
            this.mComWgMode.SelectedIndexChanged += new System.EventHandler(this.mComWgMode_SelectedIndexChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(49, 17);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(60, 17);
            this.label47.TabIndex = 190;
            this.label47.Text = "USB 模式";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(18, 187);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(910, 1);
            this.panel1.TabIndex = 192;
            // 
            // Pal_Priority
            // 
            this.Pal_Priority.Controls.Add(this.cb_Priority);
            this.Pal_Priority.Controls.Add(this.label3);
            this.Pal_Priority.Controls.Add(this.label5);
            this.Pal_Priority.Controls.Add(this.cb_CPU_Priority);
            this.Pal_Priority.Controls.Add(this.cb_MF_Priority);
            this.Pal_Priority.Controls.Add(this.label4);
            this.Pal_Priority.Location = new System.Drawing.Point(49, 195);
            this.Pal_Priority.Name = "Pal_Priority";
            this.Pal_Priority.Size = new System.Drawing.Size(845, 41);
            this.Pal_Priority.TabIndex = 193;
            // 
            // cb_Priority
            // 
            this.cb_Priority.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cb_Priority.BackColor = System.Drawing.Color.White;
            this.cb_Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Priority.Enabled = false;
            this.cb_Priority.ForeColor = System.Drawing.Color.DimGray;
            this.cb_Priority.FormattingEnabled = true;
            this.cb_Priority.Location = new System.Drawing.Point(113, 9);
            this.cb_Priority.Name = "cb_Priority";
            this.cb_Priority.Size = new System.Drawing.Size(136, 24);
            this.cb_Priority.TabIndex = 132;
            this.cb_Priority.WaterText = "";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label3.Location = new System.Drawing.Point(26, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 16);
            this.label3.TabIndex = 131;
            this.label3.Text = "读卡优先选择项";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label5.Location = new System.Drawing.Point(568, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 16);
            this.label5.TabIndex = 130;
            this.label5.Text = "CPU输出卡号验证密钥";
            // 
            // cb_CPU_Priority
            // 
            this.cb_CPU_Priority.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cb_CPU_Priority.BackColor = System.Drawing.Color.White;
            this.cb_CPU_Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_CPU_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CPU_Priority.Enabled = false;
            this.cb_CPU_Priority.ForeColor = System.Drawing.Color.DimGray;
            this.cb_CPU_Priority.FormattingEnabled = true;
            this.cb_CPU_Priority.Location = new System.Drawing.Point(688, 9);
            this.cb_CPU_Priority.Name = "cb_CPU_Priority";
            this.cb_CPU_Priority.Size = new System.Drawing.Size(136, 24);
            this.cb_CPU_Priority.TabIndex = 129;
            this.cb_CPU_Priority.WaterText = "";
            this.cb_CPU_Priority.SelectedIndexChanged += new System.EventHandler(this.cb_CPU_Priority_SelectedIndexChanged);
            // 
            // cb_MF_Priority
            // 
            this.cb_MF_Priority.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cb_MF_Priority.BackColor = System.Drawing.Color.White;
            this.cb_MF_Priority.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_MF_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_MF_Priority.Enabled = false;
            this.cb_MF_Priority.ForeColor = System.Drawing.Color.DimGray;
            this.cb_MF_Priority.FormattingEnabled = true;
            this.cb_MF_Priority.Location = new System.Drawing.Point(409, 9);
            this.cb_MF_Priority.Name = "cb_MF_Priority";
            this.cb_MF_Priority.Size = new System.Drawing.Size(136, 24);
            this.cb_MF_Priority.TabIndex = 128;
            this.cb_MF_Priority.WaterText = "";
            this.cb_MF_Priority.SelectedIndexChanged += new System.EventHandler(this.cb_MF_Priority_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label4.Location = new System.Drawing.Point(277, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 16);
            this.label4.TabIndex = 123;
            this.label4.Text = "Mifare输出卡号验证密钥";
            // 
            // gb_MFKey
            // 
            this.gb_MFKey.Controls.Add(this.label8);
            this.gb_MFKey.Controls.Add(this.txt_MF_Key);
            this.gb_MFKey.Controls.Add(this.cb_BlockAddr);
            this.gb_MFKey.Controls.Add(this.label7);
            this.gb_MFKey.ForeColor = System.Drawing.Color.DimGray;
            this.gb_MFKey.Location = new System.Drawing.Point(68, 252);
            this.gb_MFKey.Name = "gb_MFKey";
            this.gb_MFKey.Size = new System.Drawing.Size(360, 97);
            this.gb_MFKey.TabIndex = 194;
            this.gb_MFKey.TabStop = false;
            this.gb_MFKey.Text = "Mifare卡密钥参数";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label8.Location = new System.Drawing.Point(47, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 16);
            this.label8.TabIndex = 132;
            this.label8.Text = "密钥";
            // 
            // txt_MF_Key
            // 
            this.txt_MF_Key.BackColor = System.Drawing.Color.Transparent;
            this.txt_MF_Key.DownBack = null;
            this.txt_MF_Key.Icon = null;
            this.txt_MF_Key.IconIsButton = false;
            this.txt_MF_Key.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_MF_Key.IsPasswordChat = '\0';
            this.txt_MF_Key.IsSystemPasswordChar = false;
            this.txt_MF_Key.Lines = new string[] { "FFFFFFFFFFFF" };
            this.txt_MF_Key.Location = new System.Drawing.Point(80, 59);
            this.txt_MF_Key.Margin = new System.Windows.Forms.Padding(0);
            this.txt_MF_Key.MaxLength = 12;
            this.txt_MF_Key.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_MF_Key.MouseBack = null;
            this.txt_MF_Key.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_MF_Key.Multiline = false;
            this.txt_MF_Key.Name = "txt_MF_Key";
            this.txt_MF_Key.NormlBack = null;
            this.txt_MF_Key.Padding = new System.Windows.Forms.Padding(5);
            this.txt_MF_Key.ReadOnly = false;
            this.txt_MF_Key.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_MF_Key.Size = new System.Drawing.Size(200, 28);
            // 
            // 
            // 
            this.txt_MF_Key.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_MF_Key.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_MF_Key.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MF_Key.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txt_MF_Key.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_MF_Key.SkinTxt.MaxLength = 12;
            this.txt_MF_Key.SkinTxt.Name = "BaseText";
            this.txt_MF_Key.SkinTxt.Size = new System.Drawing.Size(190, 16);
            this.txt_MF_Key.SkinTxt.TabIndex = 0;
            this.txt_MF_Key.SkinTxt.Text = "FFFFFFFFFFFF";
            this.txt_MF_Key.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_MF_Key.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.txt_MF_Key.SkinTxt.WaterText = "请输入6字节密钥（Hex）";
            this.txt_MF_Key.TabIndex = 131;
            this.txt_MF_Key.Text = "FFFFFFFFFFFF";
            this.txt_MF_Key.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_MF_Key.WaterColor = System.Drawing.Color.LightGray;
            this.txt_MF_Key.WaterText = "请输入6字节密钥（Hex）";
            this.txt_MF_Key.WordWrap = true;
            // 
            // cb_BlockAddr
            // 
            this.cb_BlockAddr.BackColor = System.Drawing.Color.White;
            this.cb_BlockAddr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_BlockAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_BlockAddr.ForeColor = System.Drawing.Color.DimGray;
            this.cb_BlockAddr.FormattingEnabled = true;
            this.cb_BlockAddr.IntegralHeight = false;
            this.cb_BlockAddr.Location = new System.Drawing.Point(80, 24);
            this.cb_BlockAddr.Name = "cb_BlockAddr";
            this.cb_BlockAddr.Size = new System.Drawing.Size(136, 24);
            this.cb_BlockAddr.TabIndex = 130;
            this.cb_BlockAddr.WaterText = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label7.Location = new System.Drawing.Point(36, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 129;
            this.label7.Text = "块地址";
            // 
            // gb_CPUKey
            // 
            this.gb_CPUKey.Controls.Add(this.label16);
            this.gb_CPUKey.Controls.Add(this.txt_CPU_Key);
            this.gb_CPUKey.Controls.Add(this.label14);
            this.gb_CPUKey.Controls.Add(this.txt_CPU_AID);
            this.gb_CPUKey.Controls.Add(this.cb_CPU_Warm);
            this.gb_CPUKey.Controls.Add(this.label15);
            this.gb_CPUKey.ForeColor = System.Drawing.Color.DimGray;
            this.gb_CPUKey.Location = new System.Drawing.Point(493, 252);
            this.gb_CPUKey.Name = "gb_CPUKey";
            this.gb_CPUKey.Size = new System.Drawing.Size(360, 97);
            this.gb_CPUKey.TabIndex = 195;
            this.gb_CPUKey.TabStop = false;
            this.gb_CPUKey.Text = "CPU卡密钥参数";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label16.Location = new System.Drawing.Point(49, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 16);
            this.label16.TabIndex = 138;
            this.label16.Text = "密钥";
            // 
            // txt_CPU_Key
            // 
            this.txt_CPU_Key.BackColor = System.Drawing.Color.Transparent;
            this.txt_CPU_Key.DownBack = null;
            this.txt_CPU_Key.Icon = null;
            this.txt_CPU_Key.IconIsButton = false;
            this.txt_CPU_Key.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CPU_Key.IsPasswordChat = '\0';
            this.txt_CPU_Key.IsSystemPasswordChar = false;
            this.txt_CPU_Key.Lines = new string[] { "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF" };
            this.txt_CPU_Key.Location = new System.Drawing.Point(82, 59);
            this.txt_CPU_Key.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CPU_Key.MaxLength = 32;
            this.txt_CPU_Key.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_CPU_Key.MouseBack = null;
            this.txt_CPU_Key.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CPU_Key.Multiline = false;
            this.txt_CPU_Key.Name = "txt_CPU_Key";
            this.txt_CPU_Key.NormlBack = null;
            this.txt_CPU_Key.Padding = new System.Windows.Forms.Padding(5);
            this.txt_CPU_Key.ReadOnly = false;
            this.txt_CPU_Key.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_CPU_Key.Size = new System.Drawing.Size(264, 28);
            // 
            // 
            // 
            this.txt_CPU_Key.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_CPU_Key.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_CPU_Key.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CPU_Key.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txt_CPU_Key.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_CPU_Key.SkinTxt.MaxLength = 32;
            this.txt_CPU_Key.SkinTxt.Name = "BaseText";
            this.txt_CPU_Key.SkinTxt.Size = new System.Drawing.Size(254, 16);
            this.txt_CPU_Key.SkinTxt.TabIndex = 0;
            this.txt_CPU_Key.SkinTxt.Text = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";
            this.txt_CPU_Key.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CPU_Key.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.txt_CPU_Key.SkinTxt.WaterText = "请输入16字节密钥（Hex）";
            this.txt_CPU_Key.TabIndex = 137;
            this.txt_CPU_Key.Text = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";
            this.txt_CPU_Key.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CPU_Key.WaterColor = System.Drawing.Color.LightGray;
            this.txt_CPU_Key.WaterText = "请输入16字节密钥（Hex）";
            this.txt_CPU_Key.WordWrap = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label14.Location = new System.Drawing.Point(191, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 16);
            this.label14.TabIndex = 136;
            this.label14.Text = "目录编号";
            // 
            // txt_CPU_AID
            // 
            this.txt_CPU_AID.BackColor = System.Drawing.Color.Transparent;
            this.txt_CPU_AID.DownBack = null;
            this.txt_CPU_AID.Icon = null;
            this.txt_CPU_AID.IconIsButton = false;
            this.txt_CPU_AID.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CPU_AID.IsPasswordChat = '\0';
            this.txt_CPU_AID.IsSystemPasswordChar = false;
            this.txt_CPU_AID.Lines = new string[] { "3F01" };
            this.txt_CPU_AID.Location = new System.Drawing.Point(246, 21);
            this.txt_CPU_AID.Margin = new System.Windows.Forms.Padding(0);
            this.txt_CPU_AID.MaxLength = 4;
            this.txt_CPU_AID.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_CPU_AID.MouseBack = null;
            this.txt_CPU_AID.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_CPU_AID.Multiline = false;
            this.txt_CPU_AID.Name = "txt_CPU_AID";
            this.txt_CPU_AID.NormlBack = null;
            this.txt_CPU_AID.Padding = new System.Windows.Forms.Padding(5);
            this.txt_CPU_AID.ReadOnly = false;
            this.txt_CPU_AID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_CPU_AID.Size = new System.Drawing.Size(100, 28);
            // 
            // 
            // 
            this.txt_CPU_AID.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_CPU_AID.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_CPU_AID.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CPU_AID.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.txt_CPU_AID.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_CPU_AID.SkinTxt.MaxLength = 4;
            this.txt_CPU_AID.SkinTxt.Name = "BaseText";
            this.txt_CPU_AID.SkinTxt.Size = new System.Drawing.Size(90, 16);
            this.txt_CPU_AID.SkinTxt.TabIndex = 0;
            this.txt_CPU_AID.SkinTxt.Text = "3F01";
            this.txt_CPU_AID.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CPU_AID.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.txt_CPU_AID.SkinTxt.WaterText = "请输入6字节密钥（Hex）";
            this.txt_CPU_AID.TabIndex = 135;
            this.txt_CPU_AID.Text = "3F01";
            this.txt_CPU_AID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CPU_AID.WaterColor = System.Drawing.Color.LightGray;
            this.txt_CPU_AID.WaterText = "请输入6字节密钥（Hex）";
            this.txt_CPU_AID.WordWrap = true;
            // 
            // cb_CPU_Warm
            // 
            this.cb_CPU_Warm.BackColor = System.Drawing.Color.White;
            this.cb_CPU_Warm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_CPU_Warm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CPU_Warm.ForeColor = System.Drawing.Color.DimGray;
            this.cb_CPU_Warm.FormattingEnabled = true;
            this.cb_CPU_Warm.Location = new System.Drawing.Point(82, 23);
            this.cb_CPU_Warm.Name = "cb_CPU_Warm";
            this.cb_CPU_Warm.Size = new System.Drawing.Size(100, 24);
            this.cb_CPU_Warm.TabIndex = 134;
            this.cb_CPU_Warm.WaterText = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label15.Location = new System.Drawing.Point(27, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 16);
            this.label15.TabIndex = 133;
            this.label15.Text = "错误警告";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Location = new System.Drawing.Point(465, 248);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 114);
            this.panel6.TabIndex = 196;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.Location = new System.Drawing.Point(162, 246);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(610, 1);
            this.panel7.TabIndex = 197;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mPanelHDContent1);
            this.groupBox1.Controls.Add(this.mPanelHDContent);
            this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox1.Location = new System.Drawing.Point(49, 372);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(845, 84);
            this.groupBox1.TabIndex = 198;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "G1内容参数";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.Location = new System.Drawing.Point(18, 48);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(910, 1);
            this.panel5.TabIndex = 199;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_WorkMode);
            this.groupBox2.Controls.Add(this.mBtnSetWorkMode);
            this.groupBox2.Controls.Add(this.mBtnGetWorkMode);
            this.groupBox2.Location = new System.Drawing.Point(50, 543);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(525, 65);
            this.groupBox2.TabIndex = 200;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设备工作模式";
            // 
            // WorkParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(954, 615);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.mComWgMode);
            this.Controls.Add(this.gb_CPUKey);
            this.Controls.Add(this.gb_MFKey);
            this.Controls.Add(this.Pal_Priority);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.mPanelC);
            this.Controls.Add(this.mBtnSetParam);
            this.Controls.Add(this.mBtnGetParam);
            this.Controls.Add(this.mPanelA);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "WorkParametersForm";
            this.Text = "WorkParametersForm";
            this.Load += new System.EventHandler(this.WorkParametersForm_Load);
            this.mPanelA.ResumeLayout(false);
            this.mPanelA.PerformLayout();
            this.mPanelC.ResumeLayout(false);
            this.mPanelC.PerformLayout();
            this.mPanelHDContent.ResumeLayout(false);
            this.mPanelHDContent.PerformLayout();
            this.mPanelHDContent1.ResumeLayout(false);
            this.mPanelHDContent1.PerformLayout();
            this.Pal_Priority.ResumeLayout(false);
            this.Pal_Priority.PerformLayout();
            this.gb_MFKey.ResumeLayout(false);
            this.gb_MFKey.PerformLayout();
            this.gb_CPUKey.ResumeLayout(false);
            this.gb_CPUKey.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinButton mBtnGetParam;
        private CCWin.SkinControl.SkinButton mBtnSetParam;
        private System.Windows.Forms.Panel panel4;
        private CCWin.SkinControl.SkinButton mBtnSetWorkMode;
        private CCWin.SkinControl.SkinButton mBtnGetWorkMode;
        private System.Windows.Forms.Panel mPanelA;
        private CCWin.SkinControl.SkinComboBox mComStartByte7UID;
        private System.Windows.Forms.Label label6;
        private CCWin.SkinControl.SkinComboBox mComStartByte4UID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private CCWin.SkinControl.SkinComboBox mComMFOrder;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox mCBtnOtherCard;
        private System.Windows.Forms.CheckBox mCBtnCpu;
        private System.Windows.Forms.CheckBox mCBtnDesfire;
        private System.Windows.Forms.CheckBox mCBtnMifare;
        private System.Windows.Forms.Panel mPanelC;
        private CCWin.SkinControl.SkinComboBox mCom15693StartByte;
        private System.Windows.Forms.Label label19;
        private CCWin.SkinControl.SkinComboBox mCom15693Order;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox mCBtn15693;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel mPanelHDContent;
        private CCWin.SkinControl.SkinComboBox mComHDContentStartByte;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private CCWin.SkinControl.SkinComboBox mComHDContentOrder;
        private CCWin.SkinControl.SkinComboBox mComHDStartBlock;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel mPanelHDContent1;
        private System.Windows.Forms.RadioButton mCBtnHDContentClose;
        private System.Windows.Forms.RadioButton mCBtnHDContentOpen;
        private System.Windows.Forms.Panel panel3;
        private CCWin.SkinControl.SkinComboBox mComWgMode;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel Pal_Priority;
        private CCWin.SkinControl.SkinComboBox cb_CPU_Priority;
        private CCWin.SkinControl.SkinComboBox cb_MF_Priority;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private CCWin.SkinControl.SkinComboBox cb_Priority;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gb_MFKey;
        private System.Windows.Forms.GroupBox gb_CPUKey;
        private CCWin.SkinControl.SkinComboBox cb_BlockAddr;
        private System.Windows.Forms.Label label7;
        private CCWin.SkinControl.SkinTextBox txt_MF_Key;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private CCWin.SkinControl.SkinTextBox txt_CPU_Key;
        private System.Windows.Forms.Label label14;
        private CCWin.SkinControl.SkinTextBox txt_CPU_AID;
        private CCWin.SkinControl.SkinComboBox cb_CPU_Warm;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel5;
        private CCWin.SkinControl.SkinComboBox cb_WorkMode;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}

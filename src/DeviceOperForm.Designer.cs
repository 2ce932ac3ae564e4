namespace dravoro
{
    partial class DeviceOperForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceOperForm));
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.skinPanel6 = new CCWin.SkinControl.SkinPanel();
            this.mTextSetAddr = new CCWin.SkinControl.SkinTextBox();
            this.mBtnSetAddr = new CCWin.SkinControl.SkinButton();
            this.skinPanel4 = new CCWin.SkinControl.SkinPanel();
            this.mTextGetAddr = new CCWin.SkinControl.SkinTextBox();
            this.mBtnGetAddr = new CCWin.SkinControl.SkinButton();
            this.skinPanel5 = new CCWin.SkinControl.SkinPanel();
            this.mTextSetSerialNumber = new CCWin.SkinControl.SkinTextBox();
            this.mBtnSetSerilaNum = new CCWin.SkinControl.SkinButton();
            this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
            this.mTextGetSerialNumber = new CCWin.SkinControl.SkinTextBox();
            this.mBtnGetSerilaNum = new CCWin.SkinControl.SkinButton();
            this.skinPanel7 = new CCWin.SkinControl.SkinPanel();
            this.mTextCopyright = new CCWin.SkinControl.SkinTextBox();
            this.mBtnGetInfo = new CCWin.SkinControl.SkinButton();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.mTextHardwareVersion = new CCWin.SkinControl.SkinTextBox();
            this.mBtnGetHardwareVerison = new CCWin.SkinControl.SkinButton();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.mTextSoftwareVersion = new CCWin.SkinControl.SkinTextBox();
            this.mBtnGetVersion = new CCWin.SkinControl.SkinButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.skinPanel9 = new CCWin.SkinControl.SkinPanel();
            this.btn_SetCommMode = new CCWin.SkinControl.SkinButton();
            this.cb_CommMode = new CCWin.SkinControl.SkinComboBox();
            this.skinPanel6.SuspendLayout();
            this.skinPanel4.SuspendLayout();
            this.skinPanel5.SuspendLayout();
            this.skinPanel3.SuspendLayout();
            this.skinPanel7.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.skinPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label2.Location = new System.Drawing.Point(33, 388);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 19);
            this.label2.TabIndex = 89;
            this.label2.Text = "功能设置";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(0, 379);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(954, 1);
            this.panel1.TabIndex = 88;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label4.Location = new System.Drawing.Point(33, 249);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 19);
            this.label4.TabIndex = 87;
            this.label4.Text = "设备参数获取-2";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Location = new System.Drawing.Point(0, 238);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(954, 1);
            this.panel4.TabIndex = 86;
            // 
            // skinPanel6
            // 
            this.skinPanel6.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel6.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel6.Controls.Add(this.mTextSetAddr);
            this.skinPanel6.Controls.Add(this.mBtnSetAddr);
            this.skinPanel6.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel6.DownBack = null;
            this.skinPanel6.Location = new System.Drawing.Point(393, 416);
            this.skinPanel6.MouseBack = null;
            this.skinPanel6.Name = "skinPanel6";
            this.skinPanel6.NormlBack = null;
            this.skinPanel6.Size = new System.Drawing.Size(349, 87);
            this.skinPanel6.TabIndex = 84;
            // 
            // mTextSetAddr
            // 
            this.mTextSetAddr.BackColor = System.Drawing.Color.Transparent;
            this.mTextSetAddr.DownBack = null;
            this.mTextSetAddr.Icon = null;
            this.mTextSetAddr.IconIsButton = false;
            this.mTextSetAddr.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSetAddr.IsPasswordChat = '\0';
            this.mTextSetAddr.IsSystemPasswordChar = false;
            this.mTextSetAddr.Lines = new string[0];
            this.mTextSetAddr.Location = new System.Drawing.Point(15, 53);
            this.mTextSetAddr.Margin = new System.Windows.Forms.Padding(0);
            this.mTextSetAddr.MaxLength = 3;
            this.mTextSetAddr.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextSetAddr.MouseBack = null;
            this.mTextSetAddr.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSetAddr.Multiline = false;
            this.mTextSetAddr.Name = "mTextSetAddr";
            this.mTextSetAddr.NormlBack = null;
            this.mTextSetAddr.Padding = new System.Windows.Forms.Padding(5);
            this.mTextSetAddr.ReadOnly = false;
            this.mTextSetAddr.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextSetAddr.Size = new System.Drawing.Size(322, 28);
            this.mTextSetAddr.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextSetAddr.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextSetAddr.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextSetAddr.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextSetAddr.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextSetAddr.SkinTxt.MaxLength = 3;
            this.mTextSetAddr.SkinTxt.Name = "BaseText";
            this.mTextSetAddr.SkinTxt.Size = new System.Drawing.Size(312, 16);
            this.mTextSetAddr.SkinTxt.TabIndex = 0;
            this.mTextSetAddr.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSetAddr.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSetAddr.SkinTxt.WaterText = "请输入器件通讯地址（10进制）";
            this.mTextSetAddr.TabIndex = 90;
            this.mTextSetAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSetAddr.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSetAddr.WaterText = "请输入器件通讯地址（10进制）";
            this.mTextSetAddr.WordWrap = true;
            // 
            // mBtnSetAddr
            // 
            this.mBtnSetAddr.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnSetAddr.BackColor = System.Drawing.Color.Transparent;
            this.mBtnSetAddr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnSetAddr.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnSetAddr.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnSetAddr.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnSetAddr.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetAddr.DownBack")));
            this.mBtnSetAddr.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnSetAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnSetAddr.ForeColor = System.Drawing.Color.White;
            this.mBtnSetAddr.Location = new System.Drawing.Point(119, 11);
            this.mBtnSetAddr.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnSetAddr.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetAddr.MouseBack")));
            this.mBtnSetAddr.Name = "mBtnSetAddr";
            this.mBtnSetAddr.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetAddr.NormlBack")));
            this.mBtnSetAddr.Palace = true;
            this.mBtnSetAddr.Size = new System.Drawing.Size(122, 31);
            this.mBtnSetAddr.TabIndex = 71;
            this.mBtnSetAddr.Text = "设置设备通讯地址";
            this.mBtnSetAddr.UseVisualStyleBackColor = false;
            this.mBtnSetAddr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnSetAddr_MouseUp);
            // 
            // skinPanel4
            // 
            this.skinPanel4.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel4.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel4.Controls.Add(this.mTextGetAddr);
            this.skinPanel4.Controls.Add(this.mBtnGetAddr);
            this.skinPanel4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel4.DownBack = null;
            this.skinPanel4.Location = new System.Drawing.Point(393, 276);
            this.skinPanel4.MouseBack = null;
            this.skinPanel4.Name = "skinPanel4";
            this.skinPanel4.NormlBack = null;
            this.skinPanel4.Size = new System.Drawing.Size(349, 87);
            this.skinPanel4.TabIndex = 85;
            // 
            // mTextGetAddr
            // 
            this.mTextGetAddr.BackColor = System.Drawing.Color.Transparent;
            this.mTextGetAddr.DownBack = null;
            this.mTextGetAddr.Icon = null;
            this.mTextGetAddr.IconIsButton = false;
            this.mTextGetAddr.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGetAddr.IsPasswordChat = '\0';
            this.mTextGetAddr.IsSystemPasswordChar = false;
            this.mTextGetAddr.Lines = new string[0];
            this.mTextGetAddr.Location = new System.Drawing.Point(15, 50);
            this.mTextGetAddr.Margin = new System.Windows.Forms.Padding(0);
            this.mTextGetAddr.MaxLength = 32767;
            this.mTextGetAddr.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextGetAddr.MouseBack = null;
            this.mTextGetAddr.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGetAddr.Multiline = false;
            this.mTextGetAddr.Name = "mTextGetAddr";
            this.mTextGetAddr.NormlBack = null;
            this.mTextGetAddr.Padding = new System.Windows.Forms.Padding(5);
            this.mTextGetAddr.ReadOnly = false;
            this.mTextGetAddr.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextGetAddr.Size = new System.Drawing.Size(322, 28);
            this.mTextGetAddr.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextGetAddr.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextGetAddr.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextGetAddr.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextGetAddr.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextGetAddr.SkinTxt.Name = "BaseText";
            this.mTextGetAddr.SkinTxt.Size = new System.Drawing.Size(312, 16);
            this.mTextGetAddr.SkinTxt.TabIndex = 0;
            this.mTextGetAddr.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGetAddr.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGetAddr.SkinTxt.WaterText = "设备地址";
            this.mTextGetAddr.TabIndex = 90;
            this.mTextGetAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGetAddr.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGetAddr.WaterText = "设备地址";
            this.mTextGetAddr.WordWrap = true;
            // 
            // mBtnGetAddr
            // 
            this.mBtnGetAddr.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnGetAddr.BackColor = System.Drawing.Color.Transparent;
            this.mBtnGetAddr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnGetAddr.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnGetAddr.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnGetAddr.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnGetAddr.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetAddr.DownBack")));
            this.mBtnGetAddr.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnGetAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnGetAddr.ForeColor = System.Drawing.Color.White;
            this.mBtnGetAddr.Location = new System.Drawing.Point(119, 8);
            this.mBtnGetAddr.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnGetAddr.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetAddr.MouseBack")));
            this.mBtnGetAddr.Name = "mBtnGetAddr";
            this.mBtnGetAddr.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetAddr.NormlBack")));
            this.mBtnGetAddr.Palace = true;
            this.mBtnGetAddr.Size = new System.Drawing.Size(122, 31);
            this.mBtnGetAddr.TabIndex = 73;
            this.mBtnGetAddr.Text = "获取设备通讯地址";
            this.mBtnGetAddr.UseVisualStyleBackColor = false;
            this.mBtnGetAddr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnGetAddr_MouseUp);
            // 
            // skinPanel5
            // 
            this.skinPanel5.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel5.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel5.Controls.Add(this.mTextSetSerialNumber);
            this.skinPanel5.Controls.Add(this.mBtnSetSerilaNum);
            this.skinPanel5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel5.DownBack = null;
            this.skinPanel5.Location = new System.Drawing.Point(24, 416);
            this.skinPanel5.MouseBack = null;
            this.skinPanel5.Name = "skinPanel5";
            this.skinPanel5.NormlBack = null;
            this.skinPanel5.Size = new System.Drawing.Size(349, 87);
            this.skinPanel5.TabIndex = 80;
            // 
            // mTextSetSerialNumber
            // 
            this.mTextSetSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.mTextSetSerialNumber.DownBack = null;
            this.mTextSetSerialNumber.Icon = null;
            this.mTextSetSerialNumber.IconIsButton = false;
            this.mTextSetSerialNumber.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSetSerialNumber.IsPasswordChat = '\0';
            this.mTextSetSerialNumber.IsSystemPasswordChar = false;
            this.mTextSetSerialNumber.Lines = new string[0];
            this.mTextSetSerialNumber.Location = new System.Drawing.Point(13, 53);
            this.mTextSetSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.mTextSetSerialNumber.MaxLength = 16;
            this.mTextSetSerialNumber.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextSetSerialNumber.MouseBack = null;
            this.mTextSetSerialNumber.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSetSerialNumber.Multiline = false;
            this.mTextSetSerialNumber.Name = "mTextSetSerialNumber";
            this.mTextSetSerialNumber.NormlBack = null;
            this.mTextSetSerialNumber.Padding = new System.Windows.Forms.Padding(5);
            this.mTextSetSerialNumber.ReadOnly = false;
            this.mTextSetSerialNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextSetSerialNumber.Size = new System.Drawing.Size(322, 28);
            this.mTextSetSerialNumber.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextSetSerialNumber.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextSetSerialNumber.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextSetSerialNumber.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextSetSerialNumber.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextSetSerialNumber.SkinTxt.MaxLength = 16;
            this.mTextSetSerialNumber.SkinTxt.Name = "BaseText";
            this.mTextSetSerialNumber.SkinTxt.Size = new System.Drawing.Size(312, 16);
            this.mTextSetSerialNumber.SkinTxt.TabIndex = 0;
            this.mTextSetSerialNumber.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSetSerialNumber.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSetSerialNumber.SkinTxt.WaterText = "请输入8字节序列号";
            this.mTextSetSerialNumber.TabIndex = 90;
            this.mTextSetSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSetSerialNumber.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSetSerialNumber.WaterText = "请输入8字节序列号";
            this.mTextSetSerialNumber.WordWrap = true;
            // 
            // mBtnSetSerilaNum
            // 
            this.mBtnSetSerilaNum.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnSetSerilaNum.BackColor = System.Drawing.Color.Transparent;
            this.mBtnSetSerilaNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnSetSerilaNum.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnSetSerilaNum.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnSetSerilaNum.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnSetSerilaNum.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetSerilaNum.DownBack")));
            this.mBtnSetSerilaNum.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnSetSerilaNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnSetSerilaNum.ForeColor = System.Drawing.Color.White;
            this.mBtnSetSerilaNum.Location = new System.Drawing.Point(112, 11);
            this.mBtnSetSerilaNum.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnSetSerilaNum.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetSerilaNum.MouseBack")));
            this.mBtnSetSerilaNum.Name = "mBtnSetSerilaNum";
            this.mBtnSetSerilaNum.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnSetSerilaNum.NormlBack")));
            this.mBtnSetSerilaNum.Palace = true;
            this.mBtnSetSerilaNum.Size = new System.Drawing.Size(122, 31);
            this.mBtnSetSerilaNum.TabIndex = 70;
            this.mBtnSetSerilaNum.Text = "设置设备序列号";
            this.mBtnSetSerilaNum.UseVisualStyleBackColor = false;
            this.mBtnSetSerilaNum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnSetSerilaNum_MouseUp);
            // 
            // skinPanel3
            // 
            this.skinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel3.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel3.Controls.Add(this.mTextGetSerialNumber);
            this.skinPanel3.Controls.Add(this.mBtnGetSerilaNum);
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new System.Drawing.Point(24, 276);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Size = new System.Drawing.Size(349, 87);
            this.skinPanel3.TabIndex = 79;
            // 
            // mTextGetSerialNumber
            // 
            this.mTextGetSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.mTextGetSerialNumber.DownBack = null;
            this.mTextGetSerialNumber.Icon = null;
            this.mTextGetSerialNumber.IconIsButton = false;
            this.mTextGetSerialNumber.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGetSerialNumber.IsPasswordChat = '\0';
            this.mTextGetSerialNumber.IsSystemPasswordChar = false;
            this.mTextGetSerialNumber.Lines = new string[0];
            this.mTextGetSerialNumber.Location = new System.Drawing.Point(13, 50);
            this.mTextGetSerialNumber.Margin = new System.Windows.Forms.Padding(0);
            this.mTextGetSerialNumber.MaxLength = 32767;
            this.mTextGetSerialNumber.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextGetSerialNumber.MouseBack = null;
            this.mTextGetSerialNumber.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGetSerialNumber.Multiline = false;
            this.mTextGetSerialNumber.Name = "mTextGetSerialNumber";
            this.mTextGetSerialNumber.NormlBack = null;
            this.mTextGetSerialNumber.Padding = new System.Windows.Forms.Padding(5);
            this.mTextGetSerialNumber.ReadOnly = false;
            this.mTextGetSerialNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextGetSerialNumber.Size = new System.Drawing.Size(322, 28);
            this.mTextGetSerialNumber.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextGetSerialNumber.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextGetSerialNumber.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextGetSerialNumber.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextGetSerialNumber.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextGetSerialNumber.SkinTxt.Name = "BaseText";
            this.mTextGetSerialNumber.SkinTxt.Size = new System.Drawing.Size(312, 16);
            this.mTextGetSerialNumber.SkinTxt.TabIndex = 0;
            this.mTextGetSerialNumber.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGetSerialNumber.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGetSerialNumber.SkinTxt.WaterText = "设备序列号";
            this.mTextGetSerialNumber.TabIndex = 90;
            this.mTextGetSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGetSerialNumber.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGetSerialNumber.WaterText = "设备序列号";
            this.mTextGetSerialNumber.WordWrap = true;
            // 
            // mBtnGetSerilaNum
            // 
            this.mBtnGetSerilaNum.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnGetSerilaNum.BackColor = System.Drawing.Color.Transparent;
            this.mBtnGetSerilaNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnGetSerilaNum.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnGetSerilaNum.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnGetSerilaNum.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnGetSerilaNum.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetSerilaNum.DownBack")));
            this.mBtnGetSerilaNum.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnGetSerilaNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnGetSerilaNum.ForeColor = System.Drawing.Color.White;
            this.mBtnGetSerilaNum.Location = new System.Drawing.Point(112, 8);
            this.mBtnGetSerilaNum.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnGetSerilaNum.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetSerilaNum.MouseBack")));
            this.mBtnGetSerilaNum.Name = "mBtnGetSerilaNum";
            this.mBtnGetSerilaNum.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetSerilaNum.NormlBack")));
            this.mBtnGetSerilaNum.Palace = true;
            this.mBtnGetSerilaNum.Size = new System.Drawing.Size(122, 31);
            this.mBtnGetSerilaNum.TabIndex = 69;
            this.mBtnGetSerilaNum.Text = "获取设备序列号";
            this.mBtnGetSerilaNum.UseVisualStyleBackColor = false;
            this.mBtnGetSerilaNum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnGetSerilaNum_MouseUp);
            // 
            // skinPanel7
            // 
            this.skinPanel7.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel7.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel7.Controls.Add(this.mTextCopyright);
            this.skinPanel7.Controls.Add(this.mBtnGetInfo);
            this.skinPanel7.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel7.DownBack = null;
            this.skinPanel7.Location = new System.Drawing.Point(24, 138);
            this.skinPanel7.MouseBack = null;
            this.skinPanel7.Name = "skinPanel7";
            this.skinPanel7.NormlBack = null;
            this.skinPanel7.Size = new System.Drawing.Size(718, 87);
            this.skinPanel7.TabIndex = 81;
            // 
            // mTextCopyright
            // 
            this.mTextCopyright.BackColor = System.Drawing.Color.Transparent;
            this.mTextCopyright.DownBack = null;
            this.mTextCopyright.Icon = null;
            this.mTextCopyright.IconIsButton = false;
            this.mTextCopyright.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextCopyright.IsPasswordChat = '\0';
            this.mTextCopyright.IsSystemPasswordChar = false;
            this.mTextCopyright.Lines = new string[0];
            this.mTextCopyright.Location = new System.Drawing.Point(13, 50);
            this.mTextCopyright.Margin = new System.Windows.Forms.Padding(0);
            this.mTextCopyright.MaxLength = 32767;
            this.mTextCopyright.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextCopyright.MouseBack = null;
            this.mTextCopyright.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextCopyright.Multiline = false;
            this.mTextCopyright.Name = "mTextCopyright";
            this.mTextCopyright.NormlBack = null;
            this.mTextCopyright.Padding = new System.Windows.Forms.Padding(5);
            this.mTextCopyright.ReadOnly = false;
            this.mTextCopyright.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextCopyright.Size = new System.Drawing.Size(693, 28);
            this.mTextCopyright.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextCopyright.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextCopyright.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextCopyright.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextCopyright.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextCopyright.SkinTxt.Name = "BaseText";
            this.mTextCopyright.SkinTxt.Size = new System.Drawing.Size(683, 16);
            this.mTextCopyright.SkinTxt.TabIndex = 0;
            this.mTextCopyright.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextCopyright.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextCopyright.SkinTxt.WaterText = "版权信息";
            this.mTextCopyright.TabIndex = 90;
            this.mTextCopyright.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextCopyright.WaterColor = System.Drawing.Color.LightGray;
            this.mTextCopyright.WaterText = "版权信息";
            this.mTextCopyright.WordWrap = true;
            // 
            // mBtnGetInfo
            // 
            this.mBtnGetInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnGetInfo.BackColor = System.Drawing.Color.Transparent;
            this.mBtnGetInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnGetInfo.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnGetInfo.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnGetInfo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnGetInfo.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetInfo.DownBack")));
            this.mBtnGetInfo.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnGetInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnGetInfo.ForeColor = System.Drawing.Color.White;
            this.mBtnGetInfo.Location = new System.Drawing.Point(286, 12);
            this.mBtnGetInfo.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnGetInfo.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetInfo.MouseBack")));
            this.mBtnGetInfo.Name = "mBtnGetInfo";
            this.mBtnGetInfo.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetInfo.NormlBack")));
            this.mBtnGetInfo.Palace = true;
            this.mBtnGetInfo.Size = new System.Drawing.Size(122, 31);
            this.mBtnGetInfo.TabIndex = 68;
            this.mBtnGetInfo.Text = "获 取 版 权 信 息";
            this.mBtnGetInfo.UseVisualStyleBackColor = false;
            this.mBtnGetInfo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnGetInfo_MouseUp);
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel2.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel2.Controls.Add(this.mTextHardwareVersion);
            this.skinPanel2.Controls.Add(this.mBtnGetHardwareVerison);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(393, 39);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(349, 87);
            this.skinPanel2.TabIndex = 83;
            // 
            // mTextHardwareVersion
            // 
            this.mTextHardwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.mTextHardwareVersion.DownBack = null;
            this.mTextHardwareVersion.Icon = null;
            this.mTextHardwareVersion.IconIsButton = false;
            this.mTextHardwareVersion.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextHardwareVersion.IsPasswordChat = '\0';
            this.mTextHardwareVersion.IsSystemPasswordChar = false;
            this.mTextHardwareVersion.Lines = new string[0];
            this.mTextHardwareVersion.Location = new System.Drawing.Point(15, 52);
            this.mTextHardwareVersion.Margin = new System.Windows.Forms.Padding(0);
            this.mTextHardwareVersion.MaxLength = 32767;
            this.mTextHardwareVersion.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextHardwareVersion.MouseBack = null;
            this.mTextHardwareVersion.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextHardwareVersion.Multiline = false;
            this.mTextHardwareVersion.Name = "mTextHardwareVersion";
            this.mTextHardwareVersion.NormlBack = null;
            this.mTextHardwareVersion.Padding = new System.Windows.Forms.Padding(5);
            this.mTextHardwareVersion.ReadOnly = false;
            this.mTextHardwareVersion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextHardwareVersion.Size = new System.Drawing.Size(322, 28);
            this.mTextHardwareVersion.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextHardwareVersion.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextHardwareVersion.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextHardwareVersion.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextHardwareVersion.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextHardwareVersion.SkinTxt.Name = "BaseText";
            this.mTextHardwareVersion.SkinTxt.Size = new System.Drawing.Size(312, 16);
            this.mTextHardwareVersion.SkinTxt.TabIndex = 0;
            this.mTextHardwareVersion.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextHardwareVersion.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextHardwareVersion.SkinTxt.WaterText = "硬件版本号";
            this.mTextHardwareVersion.TabIndex = 90;
            this.mTextHardwareVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextHardwareVersion.WaterColor = System.Drawing.Color.LightGray;
            this.mTextHardwareVersion.WaterText = "硬件版本号";
            this.mTextHardwareVersion.WordWrap = true;
            // 
            // mBtnGetHardwareVerison
            // 
            this.mBtnGetHardwareVerison.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnGetHardwareVerison.BackColor = System.Drawing.Color.Transparent;
            this.mBtnGetHardwareVerison.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnGetHardwareVerison.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnGetHardwareVerison.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnGetHardwareVerison.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnGetHardwareVerison.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetHardwareVerison.DownBack")));
            this.mBtnGetHardwareVerison.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnGetHardwareVerison.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnGetHardwareVerison.ForeColor = System.Drawing.Color.White;
            this.mBtnGetHardwareVerison.Location = new System.Drawing.Point(110, 11);
            this.mBtnGetHardwareVerison.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnGetHardwareVerison.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetHardwareVerison.MouseBack")));
            this.mBtnGetHardwareVerison.Name = "mBtnGetHardwareVerison";
            this.mBtnGetHardwareVerison.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetHardwareVerison.NormlBack")));
            this.mBtnGetHardwareVerison.Palace = true;
            this.mBtnGetHardwareVerison.Size = new System.Drawing.Size(122, 31);
            this.mBtnGetHardwareVerison.TabIndex = 71;
            this.mBtnGetHardwareVerison.Text = "获取硬件版本号";
            this.mBtnGetHardwareVerison.UseVisualStyleBackColor = false;
            this.mBtnGetHardwareVerison.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnGetHardwareVerison_MouseUp);
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel1.Controls.Add(this.mTextSoftwareVersion);
            this.skinPanel1.Controls.Add(this.mBtnGetVersion);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(24, 39);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(349, 87);
            this.skinPanel1.TabIndex = 82;
            // 
            // mTextSoftwareVersion
            // 
            this.mTextSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.mTextSoftwareVersion.DownBack = null;
            this.mTextSoftwareVersion.Icon = null;
            this.mTextSoftwareVersion.IconIsButton = false;
            this.mTextSoftwareVersion.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSoftwareVersion.IsPasswordChat = '\0';
            this.mTextSoftwareVersion.IsSystemPasswordChar = false;
            this.mTextSoftwareVersion.Lines = new string[0];
            this.mTextSoftwareVersion.Location = new System.Drawing.Point(13, 52);
            this.mTextSoftwareVersion.Margin = new System.Windows.Forms.Padding(0);
            this.mTextSoftwareVersion.MaxLength = 32767;
            this.mTextSoftwareVersion.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextSoftwareVersion.MouseBack = null;
            this.mTextSoftwareVersion.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextSoftwareVersion.Multiline = false;
            this.mTextSoftwareVersion.Name = "mTextSoftwareVersion";
            this.mTextSoftwareVersion.NormlBack = null;
            this.mTextSoftwareVersion.Padding = new System.Windows.Forms.Padding(5);
            this.mTextSoftwareVersion.ReadOnly = false;
            this.mTextSoftwareVersion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextSoftwareVersion.Size = new System.Drawing.Size(322, 28);
            this.mTextSoftwareVersion.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextSoftwareVersion.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextSoftwareVersion.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextSoftwareVersion.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextSoftwareVersion.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextSoftwareVersion.SkinTxt.Name = "BaseText";
            this.mTextSoftwareVersion.SkinTxt.Size = new System.Drawing.Size(312, 16);
            this.mTextSoftwareVersion.SkinTxt.TabIndex = 0;
            this.mTextSoftwareVersion.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSoftwareVersion.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSoftwareVersion.SkinTxt.WaterText = "固件版本号";
            this.mTextSoftwareVersion.TabIndex = 90;
            this.mTextSoftwareVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextSoftwareVersion.WaterColor = System.Drawing.Color.LightGray;
            this.mTextSoftwareVersion.WaterText = "固件版本号";
            this.mTextSoftwareVersion.WordWrap = true;
            // 
            // mBtnGetVersion
            // 
            this.mBtnGetVersion.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnGetVersion.BackColor = System.Drawing.Color.Transparent;
            this.mBtnGetVersion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnGetVersion.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnGetVersion.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnGetVersion.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnGetVersion.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetVersion.DownBack")));
            this.mBtnGetVersion.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnGetVersion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnGetVersion.ForeColor = System.Drawing.Color.White;
            this.mBtnGetVersion.Location = new System.Drawing.Point(112, 11);
            this.mBtnGetVersion.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnGetVersion.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetVersion.MouseBack")));
            this.mBtnGetVersion.Name = "mBtnGetVersion";
            this.mBtnGetVersion.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetVersion.NormlBack")));
            this.mBtnGetVersion.Palace = true;
            this.mBtnGetVersion.Size = new System.Drawing.Size(122, 31);
            this.mBtnGetVersion.TabIndex = 71;
            this.mBtnGetVersion.Text = "获取固件版本号";
            this.mBtnGetVersion.UseVisualStyleBackColor = false;
            this.mBtnGetVersion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnGetVersion_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label1.Location = new System.Drawing.Point(33, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 19);
            this.label1.TabIndex = 78;
            this.label1.Text = "设备参数获取-1";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Location = new System.Drawing.Point(0, 519);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(954, 1);
            this.panel2.TabIndex = 92;
            // 
            // skinPanel9
            // 
            this.skinPanel9.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel9.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel9.Controls.Add(this.cb_CommMode);
            this.skinPanel9.Controls.Add(this.btn_SetCommMode);
            this.skinPanel9.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel9.DownBack = null;
            this.skinPanel9.Location = new System.Drawing.Point(34, 535);
            this.skinPanel9.MouseBack = null;
            this.skinPanel9.Name = "skinPanel9";
            this.skinPanel9.NormlBack = null;
            this.skinPanel9.Size = new System.Drawing.Size(600, 59);
            this.skinPanel9.TabIndex = 90;
            // 
            // btn_SetCommMode
            // 
            this.btn_SetCommMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_SetCommMode.BackColor = System.Drawing.Color.Transparent;
            this.btn_SetCommMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_SetCommMode.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.btn_SetCommMode.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.btn_SetCommMode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_SetCommMode.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_SetCommMode.DownBack")));
            this.btn_SetCommMode.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_SetCommMode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_SetCommMode.ForeColor = System.Drawing.Color.White;
            this.btn_SetCommMode.Location = new System.Drawing.Point(102, 14);
            this.btn_SetCommMode.Margin = new System.Windows.Forms.Padding(0);
            this.btn_SetCommMode.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_SetCommMode.MouseBack")));
            this.btn_SetCommMode.Name = "btn_SetCommMode";
            this.btn_SetCommMode.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_SetCommMode.NormlBack")));
            this.btn_SetCommMode.Palace = true;
            this.btn_SetCommMode.Size = new System.Drawing.Size(122, 31);
            this.btn_SetCommMode.TabIndex = 70;
            this.btn_SetCommMode.Text = "设置通讯模式";
            this.btn_SetCommMode.UseVisualStyleBackColor = false;
            this.btn_SetCommMode.Click += new System.EventHandler(this.btn_SetCommMode_Click);
            // 
            // cb_CommMode
            // 
            this.cb_CommMode.BackColor = System.Drawing.Color.White;
            this.cb_CommMode.BorderColor = System.Drawing.Color.Gainsboro;
            this.cb_CommMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_CommMode.DropDownHeight = 160;
            this.cb_CommMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_CommMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cb_CommMode.ForeColor = System.Drawing.Color.DimGray;
            this.cb_CommMode.FormattingEnabled = true;
            this.cb_CommMode.IntegralHeight = false;
            this.cb_CommMode.Location = new System.Drawing.Point(254, 18);
            this.cb_CommMode.Name = "cb_CommMode";
            this.cb_CommMode.Size = new System.Drawing.Size(164, 24);
            this.cb_CommMode.TabIndex = 105;
            this.cb_CommMode.WaterText = " --- 请选择 ---";
            // 
            // DeviceOperForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(954, 615);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.skinPanel9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.skinPanel6);
            this.Controls.Add(this.skinPanel4);
            this.Controls.Add(this.skinPanel5);
            this.Controls.Add(this.skinPanel3);
            this.Controls.Add(this.skinPanel7);
            this.Controls.Add(this.skinPanel2);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DeviceOperForm";
            this.Text = "DeviceOperForm";
            this.Load += new System.EventHandler(this.DeviceOperForm_Load);
            this.skinPanel6.ResumeLayout(false);
            this.skinPanel4.ResumeLayout(false);
            this.skinPanel5.ResumeLayout(false);
            this.skinPanel3.ResumeLayout(false);
            this.skinPanel7.ResumeLayout(false);
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel9.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private CCWin.SkinControl.SkinPanel skinPanel6;
        private CCWin.SkinControl.SkinButton mBtnSetAddr;
        private CCWin.SkinControl.SkinPanel skinPanel4;
        private CCWin.SkinControl.SkinButton mBtnGetAddr;
        private CCWin.SkinControl.SkinPanel skinPanel5;
        private CCWin.SkinControl.SkinButton mBtnSetSerilaNum;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private CCWin.SkinControl.SkinButton mBtnGetSerilaNum;
        private CCWin.SkinControl.SkinPanel skinPanel7;
        private CCWin.SkinControl.SkinButton mBtnGetInfo;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinButton mBtnGetHardwareVerison;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinButton mBtnGetVersion;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinTextBox mTextGetSerialNumber;
        private CCWin.SkinControl.SkinTextBox mTextHardwareVersion;
        private CCWin.SkinControl.SkinTextBox mTextCopyright;
        private CCWin.SkinControl.SkinTextBox mTextGetAddr;
        private CCWin.SkinControl.SkinTextBox mTextSetSerialNumber;
        private CCWin.SkinControl.SkinTextBox mTextSetAddr;
        private CCWin.SkinControl.SkinTextBox mTextSoftwareVersion;
        private System.Windows.Forms.Panel panel2;
        private CCWin.SkinControl.SkinPanel skinPanel9;
        private CCWin.SkinControl.SkinButton btn_SetCommMode;
        private CCWin.SkinControl.SkinComboBox cb_CommMode;
    }
}

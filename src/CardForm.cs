/*
 * Provides a borderless WinForms page for a card reader. It fetches a G1 card UID, reads or writes
 * a run of 4-byte blocks, and shows the UID and type of the card the device reports. Each button's
 * left-button MouseUp handler checks the combo selections, calls a UsbHidHelper function and
 * reports the result code through WriteLogcat to the owning MainForm. The start-block combos drive
 * the count combos: picking a start rebuilds the count list so the last block never passes 9. Load
 * fills the start lists and selects block 0, which triggers that first rebuild.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace dravoro
{
    public class CardForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning main window; every log message from this page is forwarded to it, so it must be
        /// non-null before any button is used.
        /// </summary>
        private MainForm mMainForm;     // 主窗口对象

        #region 构造器

        /// <summary>
        /// constructor of CardForm
        /// </summary>
        /// <param name="mainForm"> 主窗口对象 </param>
        public CardForm(MainForm mainForm)
        {
            mMainForm = mainForm;

            // Builds the controls and wires the handlers; the combos stay empty until the Load
            // event fills them.
            InitializeComponent();
        }

        /// <summary>
        /// initial form contents
        /// </summary>
        /// <param name="sender">the object which is produced this event</param>
        /// <param name="e">event arguments</param>
        private void CardForm_Load(object sender, System.EventArgs e)
        {
            int i;

            // Index 0 in each start combo is a placeholder that the handlers treat as nothing
            // chosen, so block n sits at index n + 1.
            mCommStartBlock.Items.Add(" -- 请选择起始块号 --");
            mCommStartWriteBlock.Items.Add(" -- 请选择起始块号 --");
            for (i = 0; i < 10; i++)
            {
                mCommStartBlock.Items.Add(i.ToString());
                mCommStartWriteBlock.Items.Add(i.ToString());
            }

            // Selecting index 1 (block 0) raises SelectedIndexChanged, which fills the matching
            // count combo with 1 to 10 and preselects 1.
            mCommStartBlock.SelectedIndex = 1;
            mCommStartWriteBlock.SelectedIndex = 1;
        }

        #endregion

        #region 读卡

        /// <summary>
        /// 读数据
        /// </summary>
        /// <param name="sender">the object which is produced this event</param>
        /// <param name="e">event arguments</param>
        private void mBtnRead_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left-button release acts; this runs on MouseUp, so activating the button from
            // the keyboard does nothing.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (mCommStartBlock.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择起始块号 ！");
                return;
            }

            if (mCommBlockCount.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择读取块个数 ！");
                return;
            }

            byte StartBlock = 0;
            byte BlockCount = 0;

            m15693ListView.Items.Clear();

            // The items are decimal strings; the catch also covers a null SelectedItem when a
            // combo has no selection (index -1).
            try
            {
                StartBlock = Convert.ToByte(mCommStartBlock.SelectedItem.ToString());
                BlockCount = Convert.ToByte(mCommBlockCount.SelectedItem.ToString());
            }
            catch (Exception)
            {
                MyMessageBox.ShowError("数据错误 ！");
                return;
            }

            // 获取数据
            byte [] data = new byte[255];
            byte dlen = 0;
            // The buffer's length of 255 is passed as the limit; on a non-OK code the list stays
            // cleared and the code is logged.
            int nResult = UsbHidHelper.ISO15693Read(0, 0, StartBlock, BlockCount, ref data[0], ref data[0], ref dlen, 255);
            if (nResult != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("读取数据失败", nResult);
                return;
            }

            WriteLogcat("读取数据成功", 0);

            // 数据分包，并显示
            int i = StartBlock;
            int j = 0;
            // Each block is shown as 4 bytes, with row j taking data[4j] to data[4j+3]. Example:
            // start 3, count 2 gives a row for block 3 from bytes 0-3 and a row for block 4 from
            // bytes 4-7.
            while (i < StartBlock + BlockCount)
            {
                ListViewItem lvItem = new ListViewItem();
                lvItem.Text = "第" + i.ToString() + "块";
                lvItem.SubItems.Add(Utils.ByteArrayToString(data, 4 * j, 4));
                m15693ListView.Items.Add(lvItem);

                ++i;
                ++j;
            }
        }
        #endregion

        #region 获取G1卡设备逻辑UID

        /// <summary>
        /// 获取G1卡的设备逻辑UID
        /// </summary>
        /// <param name="sender">the object which is produced this event</param>
        /// <param name="e">event arguments</param>
        private void mGet156931_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            byte [] data = new byte[255];

            // On success the first 8 bytes of the buffer are shown as the UID; on failure the box
            // is emptied so no earlier UID stays visible.
            int nResult = UsbHidHelper.ISO15693Inventory(0, 16, 0, 0, ref data[0], ref data[0]);
            if (nResult != UsbHidHelper.DEVICE_ERROR_OK)
            {
                mTextGtIcodeUID.Text = "";
                WriteLogcat("获取G1卡UID失败", nResult);
                return;
            }

            mTextGtIcodeUID.Text = Utils.ByteArrayToString(data, 0, 8);
            WriteLogcat("获取G1卡UID成功", 0);
        }

        #endregion

        #region 写卡

        /// <summary>
        /// 写数据
        /// </summary>
        /// <param name="sender">the object which is produced this event</param>
        /// <param name="e">event arguments</param>
        private void mBtnWrite_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (mCommStartWriteBlock.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择起始块号 ！");
                return;
            }

            if (mCommBlockWriteCount.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择写入块个数 ！");
                return;
            }

            byte StartBlock = 0;
            byte BlockCount = 0;

            try
            {
                StartBlock = Convert.ToByte(mCommStartWriteBlock.SelectedItem.ToString());
                BlockCount = Convert.ToByte(mCommBlockWriteCount.SelectedItem.ToString());
            }
            catch (Exception)
            {
                MyMessageBox.ShowError("参数错误 ！");
                return;
            }

            // 长度检查
            if (BlockCount * 8 != mTextWriteBlock.Text.Length)
            {
                MyMessageBox.ShowWarning("数据长度不正确 ！");
                return;
            }

            // 转 byte 数组
            byte[] data = null;

            try
            {
                // Splits the hex text into 2-character pieces and converts each to a byte; 16
                // characters become 8 bytes, and a non-hex pair lands in the catch.
                string[] sArray = Utils.StringToStringArray(mTextWriteBlock.Text, 2);
                data = Utils.StringArrayToByteArray(sArray, sArray.Length);
            }
            catch (Exception)
            {
                MyMessageBox.ShowError("数据错误 ！");
                return;
            }

            // 写卡
            int nRet = UsbHidHelper.ISO15693Write(0, 0, StartBlock, BlockCount, ref data[0], ref data[0], (byte)data.Length);
            if (nRet != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("写数据失败", nRet);
                return;
            }

            WriteLogcat("写数据成功", 0);
        }
        #endregion

        #region 记录执行结果日志

        /// <summary>
        /// 记录执行结果日志
        /// </summary>
        /// <param name="logcat"> 日志内容 </param>
        /// <param name="flag"> 记录结果，0：记录正确信息；非0：记录错误信息 </param>
        private void WriteLogcat(string logcat, int flag)
        {
            // Flag 0 logs a success message; failures pass the nonzero device result code.
            mMainForm.WriteLogcat(logcat, flag);
        }
        #endregion

        #region 获取设备Iso15693协议支持的卡片UID及类型信息

        // 获取设备Iso15693协议支持的卡片UID及类型信息
        private void mBtnGetSupportUID_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            byte ulen = 0;
            byte [] uid = new byte[255];
            byte ucate = 0;

            // The buffer length is passed as its capacity; ulen then says how many UID bytes to
            // show and ucate gives the card category.
            int nResult = UsbHidHelper.GetModuleSupportCardUID(0, ref uid[0], ref ulen, ref ucate, (byte)uid.Length);
            if (nResult != UsbHidHelper.DEVICE_ERROR_OK)
            {
                mTextUID.Text = "";
                WriteLogcat("获取设备支持卡片UID失败", nResult);
                return;
            }

            WriteLogcat("获取设备支持卡片UID成功", 0);

            string cUID = "卡号： " + Utils.ByteArrayToString(uid, 0, ulen) + "  卡类型： ";

            // Categories 0 to 3 map to named card types; any other value is printed as a two-digit
            // hex SAK byte, so 0x20 shows as "SAK = 0x20".
            switch (ucate)
            {
                case 0x00:
                    cUID += "二代身份证 / Type B 卡";
                    break;
                case 0x01:
                    cUID += "G1 卡";
                    break;
                case 0x02:
                    cUID += "Felica 卡";
                    break;
                case 0x03:
                    cUID += "HID Iclass 卡";
                    break;
                default:
                    cUID += ("SAK = " + string.Format("0x{0:X2}", ucate));
                    break;
            }

            mTextUID.Text = cUID;
        }
        #endregion

        private void mCommStartBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With the placeholder chosen, the count list is left as it was.
            if (mCommStartBlock.SelectedIndex == 0)
            {
                return;
            }

            string sNull = " --请选择块数量--";

            mCommBlockCount.Items.Clear();
            mCommBlockCount.Items.Add(sNull);

            // SelectedIndex k means block k - 1, so the counts run from 1 to 11 - k. Example:
            // start block 7 (index 8) gives counts 1, 2 and 3, covering blocks 7 to 9.
            for (int i = 1; i <= 10 - mCommStartBlock.SelectedIndex + 1; ++i)
            {
                mCommBlockCount.Items.Add(i.ToString());
            }

            // The list was just rebuilt, so picking a new start always resets the count to 1.
            mCommBlockCount.SelectedIndex = 1;

        }

        /// <summary>
        /// Applies the same count rule as the read side, but to the write combos.
        /// </summary>
        private void mCommStartWriteBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mCommStartWriteBlock.SelectedIndex == 0)
            {
                return;
            }

            string sNull = " --请选择块数量--";

            mCommBlockWriteCount.Items.Clear();
            mCommBlockWriteCount.Items.Add(sNull);

            for (int i = 1; i <= 10 - mCommStartWriteBlock.SelectedIndex + 1; ++i)
            {
                mCommBlockWriteCount.Items.Add(i.ToString());
            }

            mCommBlockWriteCount.SelectedIndex = 1;

        }

        #region 释放资源

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on explicit disposal, not when called from
            // a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗口布局

        /// <summary>
        /// Container for the designer-created components; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private CCWin.SkinControl.SkinPanel skinPanel2;
        private CCWin.SkinControl.SkinComboBox mCommStartWriteBlock;
        private CCWin.SkinControl.SkinComboBox mCommBlockWriteCount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private CCWin.SkinControl.SkinListView m15693ListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private CCWin.SkinControl.SkinComboBox mCommBlockCount;
        private CCWin.SkinControl.SkinComboBox mCommStartBlock;
        private CCWin.SkinControl.SkinButton mBtnRead;
        private CCWin.SkinControl.SkinButton mBtnWrite;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label10;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private CCWin.SkinControl.SkinButton mGet156931;
        private System.Windows.Forms.Panel panel1;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinButton mBtnGetSupportUID;
        private CCWin.SkinControl.SkinTextBox mTextWriteBlock;
        private CCWin.SkinControl.SkinTextBox mTextGtIcodeUID;
        private CCWin.SkinControl.SkinTextBox mTextUID;
        #endregion

        /// <summary>
        /// Creates every control, places them on three skinned panels, and attaches the MouseUp,
        /// SelectedIndexChanged and Load handlers; the write box's hint text gives the expected
        /// length as block count × 4 bytes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardForm));
            this.mTextWriteBlock = new CCWin.SkinControl.SkinTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m15693ListView = new CCWin.SkinControl.SkinListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.mCommBlockCount = new CCWin.SkinControl.SkinComboBox();
            this.mCommStartWriteBlock = new CCWin.SkinControl.SkinComboBox();
            this.mCommStartBlock = new CCWin.SkinControl.SkinComboBox();
            this.mBtnRead = new CCWin.SkinControl.SkinButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mCommBlockWriteCount = new CCWin.SkinControl.SkinComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mBtnWrite = new CCWin.SkinControl.SkinButton();
            this.label4 = new System.Windows.Forms.Label();
            this.mTextGtIcodeUID = new CCWin.SkinControl.SkinTextBox();
            this.mGet156931 = new CCWin.SkinControl.SkinButton();
            this.mTextUID = new CCWin.SkinControl.SkinTextBox();
            this.mBtnGetSupportUID = new CCWin.SkinControl.SkinButton();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel2.SuspendLayout();
            this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel3.SuspendLayout();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel1.SuspendLayout();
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
            this.mTextWriteBlock.Location = new System.Drawing.Point(451, 246);
            this.mTextWriteBlock.Margin = new System.Windows.Forms.Padding(0);
            this.mTextWriteBlock.MaxLength = 32767;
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
            this.mTextWriteBlock.SkinTxt.Name = "BaseText";
            this.mTextWriteBlock.SkinTxt.Size = new System.Drawing.Size(360, 16);
            this.mTextWriteBlock.SkinTxt.TabIndex = 0;
            this.mTextWriteBlock.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextWriteBlock.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextWriteBlock.SkinTxt.WaterText = "请输入相应长度的数据（长度 = 块数量 * 4字节）";
            this.mTextWriteBlock.TabIndex = 99;
            this.mTextWriteBlock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextWriteBlock.WaterColor = System.Drawing.Color.LightGray;
            this.mTextWriteBlock.WaterText = "请输入相应长度的数据（长度 = 块数量 * 4字节）";
            this.mTextWriteBlock.WordWrap = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(421, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 299);
            this.panel1.TabIndex = 98;
            // 
            // m15693ListView
            // 
            this.m15693ListView.BorderColor = System.Drawing.Color.Gainsboro;
            this.m15693ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.m15693ListView.ForeColor = System.Drawing.Color.DimGray;
            this.m15693ListView.GridLines = true;
            this.m15693ListView.HeadColor = System.Drawing.Color.Gainsboro;
            this.m15693ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m15693ListView.HideSelection = false;
            this.m15693ListView.Location = new System.Drawing.Point(18, 135);
            this.m15693ListView.Name = "m15693ListView";
            this.m15693ListView.OwnerDraw = true;
            this.m15693ListView.RowBackColor2 = System.Drawing.Color.Gainsboro;
            this.m15693ListView.SelectedColor = System.Drawing.Color.LightGray;
            this.m15693ListView.Size = new System.Drawing.Size(370, 155);
            this.m15693ListView.TabIndex = 90;
            this.m15693ListView.UseCompatibleStateImageBehavior = false;
            this.m15693ListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = " 块 号";
            this.columnHeader1.Width = 70;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "数 据";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 296;
            // 
            // mCommBlockCount
            // 
            this.mCommBlockCount.BackColor = System.Drawing.Color.White;
            this.mCommBlockCount.BorderColor = System.Drawing.Color.Gainsboro;
            this.mCommBlockCount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mCommBlockCount.DropDownHeight = 160;
            this.mCommBlockCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCommBlockCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mCommBlockCount.ForeColor = System.Drawing.Color.DimGray;
            this.mCommBlockCount.FormattingEnabled = true;
            this.mCommBlockCount.IntegralHeight = false;
            this.mCommBlockCount.Location = new System.Drawing.Point(224, 100);
            this.mCommBlockCount.Name = "mCommBlockCount";
            this.mCommBlockCount.Size = new System.Drawing.Size(164, 24);
            this.mCommBlockCount.TabIndex = 88;
            this.mCommBlockCount.WaterText = " --- 请选择 ---";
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
            this.mCommStartWriteBlock.Location = new System.Drawing.Point(464, 102);
            this.mCommStartWriteBlock.Name = "mCommStartWriteBlock";
            this.mCommStartWriteBlock.Size = new System.Drawing.Size(164, 24);
            this.mCommStartWriteBlock.TabIndex = 95;
            this.mCommStartWriteBlock.WaterText = " --- 请选择 ---";
            this.mCommStartWriteBlock.SelectedIndexChanged += new System.EventHandler(this.mCommStartWriteBlock_SelectedIndexChanged);
            // 
            // mCommStartBlock
            // 
            this.mCommStartBlock.BackColor = System.Drawing.Color.White;
            this.mCommStartBlock.BorderColor = System.Drawing.Color.Gainsboro;
            this.mCommStartBlock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mCommStartBlock.DropDownHeight = 160;
            this.mCommStartBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCommStartBlock.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mCommStartBlock.ForeColor = System.Drawing.Color.DimGray;
            this.mCommStartBlock.FormattingEnabled = true;
            this.mCommStartBlock.IntegralHeight = false;
            this.mCommStartBlock.ItemHeight = 18;
            this.mCommStartBlock.Location = new System.Drawing.Point(18, 100);
            this.mCommStartBlock.Name = "mCommStartBlock";
            this.mCommStartBlock.Size = new System.Drawing.Size(164, 24);
            this.mCommStartBlock.TabIndex = 89;
            this.mCommStartBlock.WaterText = " --- 请选择 ---";
            this.mCommStartBlock.SelectedIndexChanged += new System.EventHandler(this.mCommStartBlock_SelectedIndexChanged);
            // 
            // mBtnRead
            // 
            this.mBtnRead.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnRead.BackColor = System.Drawing.Color.Transparent;
            this.mBtnRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnRead.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnRead.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnRead.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnRead.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnRead.DownBack")));
            this.mBtnRead.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnRead.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnRead.ForeColor = System.Drawing.Color.White;
            this.mBtnRead.Location = new System.Drawing.Point(137, 309);
            this.mBtnRead.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnRead.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnRead.MouseBack")));
            this.mBtnRead.Name = "mBtnRead";
            this.mBtnRead.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnRead.NormlBack")));
            this.mBtnRead.Palace = true;
            this.mBtnRead.Size = new System.Drawing.Size(122, 31);
            this.mBtnRead.TabIndex = 86;
            this.mBtnRead.Text = "读卡";
            this.mBtnRead.UseVisualStyleBackColor = false;
            this.mBtnRead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnRead_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(261, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 17);
            this.label3.TabIndex = 84;
            this.label3.Text = "--  块数量 --";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(55, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 17);
            this.label2.TabIndex = 85;
            this.label2.Text = "--  起始块 --";
            // 
            // mCommBlockWriteCount
            // 
            this.mCommBlockWriteCount.BackColor = System.Drawing.Color.White;
            this.mCommBlockWriteCount.BorderColor = System.Drawing.Color.Gainsboro;
            this.mCommBlockWriteCount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mCommBlockWriteCount.DropDownHeight = 160;
            this.mCommBlockWriteCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCommBlockWriteCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mCommBlockWriteCount.ForeColor = System.Drawing.Color.DimGray;
            this.mCommBlockWriteCount.FormattingEnabled = true;
            this.mCommBlockWriteCount.IntegralHeight = false;
            this.mCommBlockWriteCount.ItemHeight = 18;
            this.mCommBlockWriteCount.Location = new System.Drawing.Point(670, 102);
            this.mCommBlockWriteCount.Name = "mCommBlockWriteCount";
            this.mCommBlockWriteCount.Size = new System.Drawing.Size(164, 24);
            this.mCommBlockWriteCount.TabIndex = 96;
            this.mCommBlockWriteCount.WaterText = " --- 请选择 ---";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Location = new System.Drawing.Point(0, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(857, 1);
            this.panel2.TabIndex = 77;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(501, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 17);
            this.label5.TabIndex = 94;
            this.label5.Text = "--  起始块 --";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(563, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 17);
            this.label6.TabIndex = 92;
            this.label6.Text = "------------  数据 ------------";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(369, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 21);
            this.label10.TabIndex = 2;
            this.label10.Text = "G1卡读 && 写";
            // 
            // mBtnWrite
            // 
            this.mBtnWrite.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnWrite.BackColor = System.Drawing.Color.Transparent;
            this.mBtnWrite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnWrite.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnWrite.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnWrite.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnWrite.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnWrite.DownBack")));
            this.mBtnWrite.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnWrite.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnWrite.ForeColor = System.Drawing.Color.White;
            this.mBtnWrite.Location = new System.Drawing.Point(584, 309);
            this.mBtnWrite.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnWrite.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnWrite.MouseBack")));
            this.mBtnWrite.Name = "mBtnWrite";
            this.mBtnWrite.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnWrite.NormlBack")));
            this.mBtnWrite.Palace = true;
            this.mBtnWrite.Size = new System.Drawing.Size(122, 31);
            this.mBtnWrite.TabIndex = 87;
            this.mBtnWrite.Text = "写卡";
            this.mBtnWrite.UseVisualStyleBackColor = false;
            this.mBtnWrite.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnWrite_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(707, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 17);
            this.label4.TabIndex = 93;
            this.label4.Text = "--  块数量 --";
            // 
            // mTextGtIcodeUID
            // 
            this.mTextGtIcodeUID.BackColor = System.Drawing.Color.Transparent;
            this.mTextGtIcodeUID.DownBack = null;
            this.mTextGtIcodeUID.Icon = null;
            this.mTextGtIcodeUID.IconIsButton = false;
            this.mTextGtIcodeUID.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGtIcodeUID.IsPasswordChat = '\0';
            this.mTextGtIcodeUID.IsSystemPasswordChar = false;
            this.mTextGtIcodeUID.Lines = new string[0];
            this.mTextGtIcodeUID.Location = new System.Drawing.Point(18, 87);
            this.mTextGtIcodeUID.Margin = new System.Windows.Forms.Padding(0);
            this.mTextGtIcodeUID.MaxLength = 32767;
            this.mTextGtIcodeUID.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextGtIcodeUID.MouseBack = null;
            this.mTextGtIcodeUID.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextGtIcodeUID.Multiline = false;
            this.mTextGtIcodeUID.Name = "mTextGtIcodeUID";
            this.mTextGtIcodeUID.NormlBack = null;
            this.mTextGtIcodeUID.Padding = new System.Windows.Forms.Padding(5);
            this.mTextGtIcodeUID.ReadOnly = false;
            this.mTextGtIcodeUID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextGtIcodeUID.Size = new System.Drawing.Size(370, 28);
            this.mTextGtIcodeUID.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextGtIcodeUID.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextGtIcodeUID.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextGtIcodeUID.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextGtIcodeUID.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextGtIcodeUID.SkinTxt.Name = "BaseText";
            this.mTextGtIcodeUID.SkinTxt.Size = new System.Drawing.Size(360, 16);
            this.mTextGtIcodeUID.SkinTxt.TabIndex = 0;
            this.mTextGtIcodeUID.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGtIcodeUID.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGtIcodeUID.SkinTxt.WaterText = "G1 UID";
            this.mTextGtIcodeUID.TabIndex = 99;
            this.mTextGtIcodeUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextGtIcodeUID.WaterColor = System.Drawing.Color.LightGray;
            this.mTextGtIcodeUID.WaterText = "G1 UID";
            this.mTextGtIcodeUID.WordWrap = true;
            // 
            // mGet156931
            // 
            this.mGet156931.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mGet156931.BackColor = System.Drawing.Color.Transparent;
            this.mGet156931.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mGet156931.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mGet156931.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mGet156931.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mGet156931.DownBack = ((System.Drawing.Image)(resources.GetObject("mGet156931.DownBack")));
            this.mGet156931.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mGet156931.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mGet156931.ForeColor = System.Drawing.Color.White;
            this.mGet156931.Location = new System.Drawing.Point(114, 34);
            this.mGet156931.Margin = new System.Windows.Forms.Padding(0);
            this.mGet156931.MouseBack = ((System.Drawing.Image)(resources.GetObject("mGet156931.MouseBack")));
            this.mGet156931.Name = "mGet156931";
            this.mGet156931.NormlBack = ((System.Drawing.Image)(resources.GetObject("mGet156931.NormlBack")));
            this.mGet156931.Palace = true;
            this.mGet156931.Size = new System.Drawing.Size(175, 31);
            this.mGet156931.TabIndex = 71;
            this.mGet156931.Text = "获取G1卡UID";
            this.mGet156931.UseVisualStyleBackColor = false;
            this.mGet156931.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mGet156931_MouseUp);
            // 
            // mTextUID
            // 
            this.mTextUID.BackColor = System.Drawing.Color.Transparent;
            this.mTextUID.DownBack = null;
            this.mTextUID.Icon = null;
            this.mTextUID.IconIsButton = false;
            this.mTextUID.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextUID.IsPasswordChat = '\0';
            this.mTextUID.IsSystemPasswordChar = false;
            this.mTextUID.Lines = new string[0];
            this.mTextUID.Location = new System.Drawing.Point(20, 87);
            this.mTextUID.Margin = new System.Windows.Forms.Padding(0);
            this.mTextUID.MaxLength = 32767;
            this.mTextUID.MinimumSize = new System.Drawing.Size(28, 28);
            this.mTextUID.MouseBack = null;
            this.mTextUID.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.mTextUID.Multiline = false;
            this.mTextUID.Name = "mTextUID";
            this.mTextUID.NormlBack = null;
            this.mTextUID.Padding = new System.Windows.Forms.Padding(5);
            this.mTextUID.ReadOnly = false;
            this.mTextUID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mTextUID.Size = new System.Drawing.Size(370, 28);
            this.mTextUID.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextUID.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextUID.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTextUID.SkinTxt.ForeColor = System.Drawing.Color.DimGray;
            this.mTextUID.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.mTextUID.SkinTxt.Name = "BaseText";
            this.mTextUID.SkinTxt.Size = new System.Drawing.Size(360, 16);
            this.mTextUID.SkinTxt.TabIndex = 0;
            this.mTextUID.SkinTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextUID.SkinTxt.WaterColor = System.Drawing.Color.LightGray;
            this.mTextUID.SkinTxt.WaterText = " UID";
            this.mTextUID.TabIndex = 99;
            this.mTextUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mTextUID.WaterColor = System.Drawing.Color.LightGray;
            this.mTextUID.WaterText = " UID";
            this.mTextUID.WordWrap = true;
            // 
            // mBtnGetSupportUID
            // 
            this.mBtnGetSupportUID.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mBtnGetSupportUID.BackColor = System.Drawing.Color.Transparent;
            this.mBtnGetSupportUID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mBtnGetSupportUID.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
            this.mBtnGetSupportUID.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
            this.mBtnGetSupportUID.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnGetSupportUID.DownBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetSupportUID.DownBack")));
            this.mBtnGetSupportUID.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.mBtnGetSupportUID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.mBtnGetSupportUID.ForeColor = System.Drawing.Color.White;
            this.mBtnGetSupportUID.Location = new System.Drawing.Point(114, 34);
            this.mBtnGetSupportUID.Margin = new System.Windows.Forms.Padding(0);
            this.mBtnGetSupportUID.MouseBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetSupportUID.MouseBack")));
            this.mBtnGetSupportUID.Name = "mBtnGetSupportUID";
            this.mBtnGetSupportUID.NormlBack = ((System.Drawing.Image)(resources.GetObject("mBtnGetSupportUID.NormlBack")));
            this.mBtnGetSupportUID.Palace = true;
            this.mBtnGetSupportUID.Size = new System.Drawing.Size(175, 31);
            this.mBtnGetSupportUID.TabIndex = 71;
            this.mBtnGetSupportUID.Text = "获取设备支持卡UID";
            this.mBtnGetSupportUID.UseVisualStyleBackColor = false;
            this.mBtnGetSupportUID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnGetSupportUID_MouseUp);
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel2.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel2.Controls.Add(this.mTextWriteBlock);
            this.skinPanel2.Controls.Add(this.panel1);
            this.skinPanel2.Controls.Add(this.m15693ListView);
            this.skinPanel2.Controls.Add(this.mCommBlockCount);
            this.skinPanel2.Controls.Add(this.mCommStartWriteBlock);
            this.skinPanel2.Controls.Add(this.mCommStartBlock);
            this.skinPanel2.Controls.Add(this.mBtnRead);
            this.skinPanel2.Controls.Add(this.label3);
            this.skinPanel2.Controls.Add(this.label2);
            this.skinPanel2.Controls.Add(this.mCommBlockWriteCount);
            this.skinPanel2.Controls.Add(this.panel2);
            this.skinPanel2.Controls.Add(this.label5);
            this.skinPanel2.Controls.Add(this.label6);
            this.skinPanel2.Controls.Add(this.label10);
            this.skinPanel2.Controls.Add(this.mBtnWrite);
            this.skinPanel2.Controls.Add(this.label4);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new System.Drawing.Point(49, 183);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new System.Drawing.Size(857, 353);
            this.skinPanel2.TabIndex = 3;
            // 
            // skinPanel3
            // 
            this.skinPanel3.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel3.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel3.Controls.Add(this.mTextGtIcodeUID);
            this.skinPanel3.Controls.Add(this.mGet156931);
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new System.Drawing.Point(49, 24);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Size = new System.Drawing.Size(403, 129);
            this.skinPanel3.TabIndex = 2;
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.Transparent;
            this.skinPanel1.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinPanel1.Controls.Add(this.mTextUID);
            this.skinPanel1.Controls.Add(this.mBtnGetSupportUID);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new System.Drawing.Point(500, 24);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(403, 129);
            this.skinPanel1.TabIndex = 2;
            // 
            // CardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(954, 615);
            this.Controls.Add(this.skinPanel2);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.skinPanel3);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.DimGray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CardForm";
            this.Text = "CardForm";
            this.Load += new System.EventHandler(this.CardForm_Load);
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.skinPanel3.ResumeLayout(false);
            this.skinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}

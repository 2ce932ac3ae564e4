/*
 * A borderless WinForms page that edits reader settings and writes, modifies, reads or resets a
 * configuration card through UsbHidHelper. The settings are Wiegand output, TypeA and G1
 * card-number options, G1 content reading and two 8-byte keys. InitData fills every combo box at
 * load, InitParameters turns the controls into the EF_02, EF_03 and EF_04 structures with XOR
 * checksums, and SetCardParameters copies a card that was read back into the controls. Each button
 * checks IsBusy, sets mIsRunning and starts a background worker, which sets the device work mode
 * before its card call and clears the flag in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using dravoro.Helper;
using dravoro.Static;
using dravoro.Structs;
using dravoro.Util;

namespace dravoro
{
	public class CfgCardForm : Form
	{
		/// <summary>
		/// Device address passed to each UsbHidHelper call that takes one; nothing in this class
		/// assigns it, so it stays 0.
		/// </summary>
		private byte mAddr;
		/// <summary>
		/// Passed to ControlBuzzerTest after each successful card operation.
		/// </summary>
		private byte mBeepTime = 5;
		private bool mIsRunning;
		private object mLock = new object();
		/// <summary>
		/// Structures handed together to ConfigCard; InitParameters fills and checksums EF_02 to
		/// EF_04, while EF_05, EF_06, EF_11 and EF_12 keep their InitEF contents apart from
		/// EF_12.KeyOutbit.
		/// </summary>
		private EF_02 mEF_02;
		private EF_03 mEF_03;
		private EF_04 mEF_04;
		private EF_05 mEF_05;
		private EF_06 mEF_06;
		private EF_11 mEF_11;
		private EF_12 mEF_12;
		/// <summary>
		/// Snapshots of the two checkboxes, taken in InitParameters on the UI thread so that
		/// UpdateCode on a worker thread reads fields, not controls.
		/// </summary>
		private bool WithMuKey;
		private bool WithUserKey;
		private MainForm mMainForm;

		private IContainer components;
		private Label label2;
		private Label label3;
		private Label label11;
		private Label label5;
		private CCWin.SkinControl.SkinComboBox mComKeyMode;
		private CCWin.SkinControl.SkinComboBox mComWgByteWidth;
		private CCWin.SkinControl.SkinComboBox mComWgCheckBit;
		private CCWin.SkinControl.SkinComboBox mComWgMode;
		private CCWin.SkinControl.SkinComboBox mComWgBitWidth;
		private Label label4;
		private CCWin.SkinControl.SkinGroupBox skinGroupBox2;
		private CheckBox mCBtnOtherCard;
		private CheckBox mCBtnCpu;
		private CheckBox mCBtnDesfire;
		private CheckBox mCBtnMifare;
		private CCWin.SkinControl.SkinComboBox mComStartByte7UID;
		private Label label6;
		private CCWin.SkinControl.SkinComboBox mComStartByte4UID;
		private Label label9;
		private Label label7;
		private Label label12;
		private Label label13;
		private CCWin.SkinControl.SkinComboBox mComMFOrder;
		private CCWin.SkinControl.SkinGroupBox skinGroupBox1;
		private Panel panel3;
		private CheckBox mCBtn15693;
		private CCWin.SkinControl.SkinComboBox mCom15693StartByte;
		private Label label8;
		private Label label10;
		private CCWin.SkinControl.SkinComboBox mCom15693Order;
		private CCWin.SkinControl.SkinGroupBox mGrupHDContent;
		private CCWin.SkinControl.SkinPanel mPanel;
		private CCWin.SkinControl.SkinWaterTextBox mTextUserCode;
		private Label label51;
		private CCWin.SkinControl.SkinPanel mPanel1;
		private CCWin.SkinControl.SkinWaterTextBox mTextFactoryCode;
		private Label label44;
		private CCWin.SkinControl.SkinComboBox mComCfgSelect;
		private Label label27;
		private CCWin.SkinControl.SkinComboBox mComHDContentStartByte;
		private Label label42;
		private Label label41;
		private CCWin.SkinControl.SkinComboBox mComHDContentOrder;
		private CCWin.SkinControl.SkinComboBox mComHDStartBlock;
		private Label label40;
		private Label label14;
		private CCWin.SkinControl.SkinComboBox mComReadMode;
		private CCWin.SkinControl.SkinGroupBox skinGroupBox5;
        private CCWin.SkinControl.SkinButton btn_Create;
        private CCWin.SkinControl.SkinButton btn_Modify;
        private CCWin.SkinControl.SkinButton btn_Read;
        private CCWin.SkinControl.SkinButton btn_Reset;
		private CCWin.SkinControl.SkinComboBox mComKeyBoardMode;
		private Label label50;
		private CheckBox ch_WithUserKey;
		private CheckBox ch_WithMuKey;
		private PictureBox pic_set;
		private CCWin.SkinControl.SkinComboBox cb_KeyBoard_WG_Mode;
		private Label label1;


		/// <summary>
		/// The combo boxes stay empty until the Load event calls InitData.
		/// </summary>
		public CfgCardForm(MainForm mainForm)
		{
			this.mMainForm = mainForm;
			InitializeComponent();
			InitEF();
		}

		/// <summary>
		/// Preallocates the fixed-length arrays inside each structure so they can be serialized
		/// before any edit: 2, 2, 16 and 6 bytes in EF_02, 8 per key, 4 in EF_11 and 53 in EF_12.
		/// </summary>
		private void InitEF()
		{
			mEF_02 = new EF_02();
			mEF_02.CpuContentDirectoryID = new byte[2];
			mEF_02.CpuContentFileID = new byte[2];
			mEF_02.CpuContentKey = new byte[16];
			mEF_02.MfContentKey = new byte[6];

			mEF_03 = new EF_03();
			mEF_03.muCode = new byte[8];

			mEF_04 = new EF_04();
			mEF_04.userCode = new byte[8];

			mEF_05 = new EF_05();

			mEF_06 = new EF_06();

			mEF_11 = new EF_11();
			mEF_11.startTime = new byte[4];

			mEF_12 = new EF_12();
			mEF_12.param = new byte[53];
			mEF_12.bccLen = 9;

		}

		private void WriteLogcat(string logcat, int flag)
		{
			mMainForm.WriteLogcat(logcat, flag);
		}

		private void CfgCardForm_Load(object sender, EventArgs e)
		{
			InitData();
		}

		private void mComWgMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Rebuilds all four start-byte lists for the new width and resets each to 0; this also
			// fires inside InitData and SetCardParameters.
			int v = mComWgMode.SelectedIndex;
			SetStartBytes_HD(v);
			SetStartBytes_A(v);
		}

		public void SetStartBytes_A(int wgMode)
		{
			mComStartByte4UID.Items.Clear();
			mComStartByte7UID.Items.Clear();
			// The allowed start bytes shrink as the Wiegand width grows: limit = 6 - index, so
			// WG26 (index 0) offers 0..5, WG34 (index 1) offers 0..4 and WG66 (index 5) only 0.
			int limit = 8 - (wgMode + 2);
			for (int i = 0; i < limit; i++)
			{
				mComStartByte4UID.Items.Add(i.ToString());
				mComStartByte7UID.Items.Add(i.ToString());
			}
			mComStartByte4UID.SelectedIndex = 0;
			mComStartByte7UID.SelectedIndex = 0;
		}

		/// <summary>
		/// Same range rule as SetStartBytes_A, applied to the G1 card-number and content start
		/// bytes.
		/// </summary>
		public void SetStartBytes_HD(int wgMode)
		{
			mCom15693StartByte.Items.Clear();
			mComHDContentStartByte.Items.Clear();
			int limit = 8 - (wgMode + 2);
			for (int i = 0; i < limit; i++)
			{
				mCom15693StartByte.Items.Add(i.ToString());
				mComHDContentStartByte.Items.Add(i.ToString());
			}
			mCom15693StartByte.SelectedIndex = 0;
			mComHDContentStartByte.SelectedIndex = 0;
		}

		private void mCBtn15693_MouseClick(object sender, MouseEventArgs e)
		{
			// Checking the G1 card-number box forces content reading to index 0; with
			// mComReadMode_SelectedIndexChanged this keeps both from being on together through the
			// UI.
			if (mCBtn15693.Checked)
			{
				mComReadMode.SelectedIndex = 0;
			}
		}

		private void mComReadMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Turning content reading on (index 1) unchecks the G1 card-number box, the other half
			// of that exclusion.
			if (mComReadMode.SelectedIndex == 1)
			{
				this.mCBtn15693.Checked = false;
			}
		}

		private void InitData()
		{
			string[] items = { "WG26", "WG34", "WG42", "WG50", "WG58", "WG66" };
			mComWgMode.Items.AddRange(items);
			// This assignment already fires mComWgMode_SelectedIndexChanged, filling the
			// start-byte lists with 0..4; the blocks below clear and refill them to give different
			// defaults.
			this.mComWgMode.SelectedIndex = 1;//默认34

			items = new string[] { "关闭", "打开" };
			mComWgCheckBit.Items.AddRange(items);
			this.mComWgCheckBit.SelectedIndex = 1;//默认校验

			// 100 entries from 10us to 1000us; InitParameters stores index + 1, so the default
			// index 4 (50us) is sent as 5, one unit per 10us.
			for (int i = 10; i <= 1000; i += 10)
			{
				this.mComWgBitWidth.Items.Add(i.ToString() + "us");
			}
			this.mComWgBitWidth.SelectedIndex = 4;//默认50

			// 11 entries from 1000us to 2000us, stored as index + 10: 1000us is sent as 10 and
			// 1500us (index 5) as 15, one unit per 100us.
			for (int i = 1000; i <= 2000; i += 100)
			{
				this.mComWgByteWidth.Items.Add(i.ToString() + "us");
			}
			this.mComWgByteWidth.SelectedIndex = 0;//默认1000

			items = new string[] { "背光灯常亮", "无操作5S熄灭" };
			mComKeyBoardMode.Items.AddRange(items);
			this.mComKeyBoardMode.SelectedIndex = 1;

			cb_KeyBoard_WG_Mode.Items.AddRange(new string[] { "8 Bit", "4 Bit" });
			cb_KeyBoard_WG_Mode.SelectedIndex = 0;

			/////////////////////////////////A////////////////////////////////
			this.mCom15693StartByte.Items.Clear();
			this.mComHDContentStartByte.Items.Clear();

			items = new string[] { "正序", "反序" };
			mComMFOrder.Items.AddRange(items);
			this.mComMFOrder.SelectedIndex = 1;//默认反序

			this.mComStartByte4UID.Items.Clear();
			this.mComStartByte7UID.Items.Clear();
			for (int i = 0; i <= 4; i++)
			{
				this.mComStartByte4UID.Items.Add(i.ToString());
				this.mComStartByte7UID.Items.Add(i.ToString());
			}
			this.mComStartByte4UID.SelectedIndex = 4;//默认4
			this.mComStartByte7UID.SelectedIndex = 0;

			// Reuses the order array built for mComMFOrder, since items has not been reassigned in
			// between.
			this.mCom15693Order.Items.AddRange(items);
			this.mCom15693Order.SelectedIndex = 1;//默认反序

			this.mCom15693StartByte.Items.Clear();
			this.mComHDContentStartByte.Items.Clear();
			for (int i = 0; i <= 4; i++)
			{
				this.mCom15693StartByte.Items.Add(i.ToString());
			}
			this.mCom15693StartByte.SelectedIndex = 4;//默认4

			/////////////////////////////////HD////////////////////////////////
			items = new string[] { "关闭", "打开" };
			mComReadMode.Items.AddRange(items);
			mComReadMode.SelectedIndex = 1;

			items = new string[] { "正序", "反序" };
			mComHDContentOrder.Items.AddRange(items);
			mComHDContentOrder.SelectedIndex = 0;

			// Start blocks 10 to 16; the index is stored plus 10 and read back minus 10.
			for (int i = 10; i < 17; i++)
			{
				this.mComHDStartBlock.Items.Add(i.ToString());
			}
			this.mComHDStartBlock.SelectedIndex = 0;

			items = new string[] { "只更新密钥信息", "配置读头参数与密钥信息" };
			mComCfgSelect.Items.AddRange(items);
			mComCfgSelect.SelectedIndex = 1;

			for (int i = 0; i <= 4; i++)
			{
				mComHDContentStartByte.Items.Add(i.ToString());
			}
			mComHDContentStartByte.SelectedIndex = 0;

			mGrupHDContent.Visible = true;

			// Setting read mode to 1 right after fires its handler too, so the form starts with
			// content reading on and the G1 card-number box off.
			this.mCBtn15693.Checked = false;
			this.mComReadMode.SelectedIndex = 1;



			// Factory-key input, its issuer checkbox and the Create and Reset buttons are shown
			// only to admins; the four TypeA boxes, checked in the designer, start unchecked for
			// non-admins.
			this.label44.Visible = GlobalValue.mIsAdmin;
			this.mPanel1.Visible = GlobalValue.mIsAdmin;
			ch_WithMuKey.Visible = GlobalValue.mIsAdmin;

			this.mCBtnMifare.Checked = GlobalValue.mIsAdmin;
			this.mCBtnCpu.Checked = GlobalValue.mIsAdmin;
			this.mCBtnDesfire.Checked = GlobalValue.mIsAdmin;
			this.mCBtnOtherCard.Checked = GlobalValue.mIsAdmin;

			this.btn_Create.Visible = GlobalValue.mIsAdmin;
			this.btn_Reset.Visible = GlobalValue.mIsAdmin;
		}

		/// <summary>
		/// Must run on the UI thread before a Create or Modify worker starts, because the worker
		/// only reads the structures filled here. Any exception, including the validation ones
		/// thrown below, is shown in an error box and returns false, leaving the structures partly
		/// updated.
		/// </summary>
		private bool InitParameters()
		{
			try
			{
				byte mode = 0;
				// Index to Wiegand bit count is 26 + 8 * index; an index outside 0..5 leaves mode
				// at 0.
				switch (this.mComWgMode.SelectedIndex)
				{
					case 0:
						mode = 26;
						break;
					case 1:
						mode = 34;
						break;
					case 2:
						mode = 42;
						break;
					case 3:
						mode = 50;
						break;
					case 4:
						mode = 58;
						break;
					case 5:
						mode = 66;
						break;
				}
				mEF_02.WgMode = mode;
				mEF_02.WgByteWidth = (byte)(this.mComWgByteWidth.SelectedIndex + 10);
				mEF_02.WgBitWidth = (byte)(this.mComWgBitWidth.SelectedIndex + 1);
				mEF_02.WgParityCheck = (byte)(this.mComWgCheckBit.SelectedIndex);
				mEF_02.ButonLigthMode = (byte)this.mComKeyBoardMode.SelectedIndex;
				mEF_12.KeyOutbit = (byte)cb_KeyBoard_WG_Mode.SelectedIndex;

				// TypeASelect is a bit mask: Mifare 0x01, CPU 0x02, Desfire 0x04, other 14443A
				// 0x08, so Mifare plus Desfire gives 0x05 and all four give 0x0F.
				mode = 0;
				if (this.mCBtnMifare.Checked)
				{
					mode += 0x01;
				}
				if (this.mCBtnCpu.Checked)
				{
					mode += 0x02;
				}
				if (this.mCBtnDesfire.Checked)
				{
					mode += 0x04;
				}
				if (this.mCBtnOtherCard.Checked)
				{
					mode += 0x08;
				}
				mEF_02.TypeASelect = mode;
				mEF_02.TypeAReverse = (byte)(this.mComMFOrder.SelectedIndex);
				mEF_02.TypeAStartByte_4 = (byte)(this.mComStartByte4UID.SelectedIndex);
				mEF_02.TypeAStartByte_7 = (byte)(this.mComStartByte7UID.SelectedIndex);
				mEF_02.ISO15693Select = (byte)((mCBtn15693.Checked)?(1):(0));
				mEF_02.ISO15693Reverse = (byte)(mCom15693Order.SelectedIndex);
				mEF_02.ISO15693StartByte = (byte)(mCom15693StartByte.SelectedIndex);

				// The 16-character check applies only when content reading is on, but both keys
				// are still parsed below in either mode.
				if (mComReadMode.SelectedIndex == 1)
				{
					if (this.mTextFactoryCode.Text.Trim().Length != 16)
					{
						throw new Exception("请输入8字节厂商密钥");
					}
					if (this.mTextUserCode.Text.Trim().Length != 16)
					{
						throw new Exception("请输入8字节客户密钥");
					}
					mEF_02.G1ContentSelect = 1;
					mEF_02.G1ContentStartBlock = (byte)(mComHDStartBlock.SelectedIndex + 10);
					mEF_02.G1ContentReverse = (byte)(mComHDContentOrder.SelectedIndex);
					mEF_02.G1ContentStartByte = (byte)(mComHDContentStartByte.SelectedIndex);
				}
				else
				{
					mEF_02.G1ContentSelect = 0;
				}

				mEF_02.CpuContentDirectoryID = new byte[2];
				mEF_02.CpuContentFileID = new byte[2];
				mEF_02.CpuContentKey = new byte[16];
				mEF_02.MfContentKey = new byte[6];
				// The checksum is the XOR of the first 68 serialized bytes, so every other EF_02
				// field must be set before this point; a field assigned later would not be
				// covered.
				byte[] bytes = IntptrHelper<EF_02>.StructToBytes(mEF_02);
				mEF_02.CheckSum = _bcc(bytes, 0, 68);

				mEF_03.pType = (byte)this.mComCfgSelect.SelectedIndex;
				mEF_03.muCode = new byte[8];
				try
				{
					// Array.Copy throws when the parsed array has fewer than 8 bytes, so short or
					// non-hex text ends in the catch; only the first 8 bytes of a longer result
					// are copied.
					Array.Copy(Utils.HexStringToByteArray(this.mTextFactoryCode.Text.Trim()), 0, mEF_03.muCode, 0, 8);
				}
				catch (Exception)
				{
					throw new Exception("厂商密钥输入错误，请输入16进制数字！");
				}
				bytes = IntptrHelper<EF_03>.StructToBytes(mEF_03);
				// XOR over all serialized bytes except the last.
				mEF_03.bcc = _bcc(bytes, 0, bytes.Length - 1);

				if (this.ch_WithMuKey.Checked)
				{
					WithMuKey = true;
				}
				else
				{
					WithMuKey = false;
				}


				mEF_04.userCode = new byte[8];
				try
				{
					Array.Copy(Utils.HexStringToByteArray(this.mTextUserCode.Text.Trim()), 0, mEF_04.userCode, 0, 8);
				}
				catch (Exception)
				{
					throw new Exception("客户密钥输入错误，请输入16进制数字！");
				}
				bytes = IntptrHelper<EF_04>.StructToBytes(mEF_04);
				mEF_04.bcc = _bcc(bytes, 0, bytes.Length - 1);

				if (this.ch_WithUserKey.Checked)
				{
					WithUserKey = true;
				}
				else
				{
					WithUserKey = false;
				}
			}
			catch (Exception e)
			{
				MyMessageBox.ShowError(e.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// XOR of count bytes starting at index: 0x12, 0x34, 0x56 gives 0x12 ^ 0x34 = 0x26, then
		/// 0x26 ^ 0x56 = 0x70. A count of 0 returns 0; a range past the array end throws.
		/// </summary>
		private byte _bcc(byte[] src, int index, int count)
		{
			byte bcc = 0;
			for (int i = index; i < index + count; i++)
			{
				bcc = (byte)(bcc ^ src[i]);
			}
			return bcc;
		}

		/// <summary>
		/// Only reports the flag. Each button sets mIsRunning before it starts its *_th worker,
		/// which clears it in its finally block.
		/// </summary>
		private bool IsBusy()
		{
			lock (mLock)
			{
				if (mIsRunning)
				{
					MessageBox.Show("其他任务正在进行...");
					return true;
				}
			}
			return false;
		}

		private void btn_Create_Click(object sender, EventArgs e)
		{
			if (IsBusy())
			{
				return;
			}
			// Parameters are built before the flag is set, so a validation failure leaves
			// mIsRunning false and no worker starts.
			if (!this.InitParameters())
			{
				return;
			}
			mIsRunning = true;
			// A background thread, so a pending device call does not keep the process alive.
			new Thread(Create_th) { IsBackground = true }.Start();
		}

		private void Create_th()
		{
			try
			{
				int ret;
				// Work mode 0 is set first; on failure the worker logs the code and stops.
				ret = UsbHidHelper.SetWorkmode(mAddr, 0);
				if (ret != UsbHidHelper.DEVICE_ERROR_OK)
				{
					WriteLogcat ("设置工作模式，失败", ret);
					return;
				}
				
				ConfigCard cfg = new ConfigCard(mEF_02, mEF_03, mEF_04, mEF_05, mEF_06, mEF_11, mEF_12);
				// The key written by pic_set_MouseClick through UIUtils.WriteKey.
				byte[] keyA = Utils.HexStringToByteArray(UIUtils.GetKey());
				WriteLogcat("请稍等...", 0);
				ret = UsbHidHelper.CreateConfigCard(keyA, ref cfg);
				if (ret != UsbHidHelper.DEVICE_ERROR_OK)
				{
					WriteLogcat ("创建配置卡，失败", ret);
					return;
				}
				
				// Issuer keys are updated only for the checkboxes captured in InitParameters, and
				// only after the card itself was created, so a failure here follows a card write
				// that has already succeeded.
				if (!UpdateCode())
				{
					WriteLogcat ("同时修改发卡器【客户密钥】，失败", ret);
					return;
				}
				else
				{
					WriteLogcat ("创建配置卡，成功", ret);
				}
				UsbHidHelper.ControlBuzzerTest(mAddr, this.mBeepTime, 1);
				return;
			}
			catch (Exception)
			{
				ShowMessage("创建配置卡，失败");
				return;
			}
			finally
			{
				mIsRunning = false;
			}
		}

		/// <summary>
		/// Re-invokes itself on the UI thread when called from a worker; any exception, such as
		/// from a disposed form, is swallowed.
		/// </summary>
		private void ShowMessage(string msg)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new Action<string>(ShowMessage), new object[] { msg });
				}
				else
				{
					MessageBox.Show(msg);
				}
			}
			catch (Exception)
			{
			}
		}

		private void btn_Modify_Click(object sender, EventArgs e)
		{
			if (IsBusy())
			{
				return;
			}
			if (!this.InitParameters())
			{
				return;
			}
			mIsRunning = true;
			new Thread(Modify_th) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Same sequence as Create_th, but calls ModifyConfigCard.
		/// </summary>
		private void Modify_th()
		{
			try
			{
				int ret = UsbHidHelper.SetWorkmode(mAddr, 0);
				if (ret != UsbHidHelper.DEVICE_ERROR_OK)
				{
					WriteLogcat ("设置工作模式，失败", ret);
					return;
				}
				ConfigCard cfg = new ConfigCard(mEF_02, mEF_03, mEF_04, mEF_05, mEF_06, mEF_11, mEF_12);
				byte[] keyA = Utils.HexStringToByteArray(UIUtils.GetKey());
				WriteLogcat("请稍等...", 0);
				ret = UsbHidHelper.ModifyConfigCard(keyA, ref cfg);
				if (ret != UsbHidHelper.DEVICE_ERROR_OK)
				{
					WriteLogcat ("修改配置卡，失败", ret);
					return;
				}
				
				if (!UpdateCode())
				{
					WriteLogcat ("同时修改发卡器【客户密钥】，失败", ret);
					return;
				}
				else
				{
					WriteLogcat ("修改配置卡，成功", ret);
				}
				UsbHidHelper.ControlBuzzerTest(mAddr, this.mBeepTime, 1);
				return;
			}
			catch (Exception)
			{
				ShowMessage("修改配置卡，失败");
				return;
			}
			finally
			{
				mIsRunning = false;
			}
		}

		private void btn_Read_Click(object sender, EventArgs e)
		{
			if (IsBusy())
			{
				return;
			}
			mIsRunning = true;
			new Thread(Read_th) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Needs no parameters, so btn_Read_Click skips InitParameters; the result is pushed into
		/// the controls through SetCardParameters.
		/// </summary>
		private void Read_th()
		{

			try
			{
				int ret;
				ret = UsbHidHelper.SetWorkmode(mAddr, 0);
				if (ret != UsbHidHelper.DEVICE_ERROR_OK)
				{
					WriteLogcat ("设置工作模式，失败", ret);
					return;
				}
				ConfigCard cfg = new ConfigCard();
				// Passed to ReadConfigCard; its first three bytes are logged afterwards for
				// admins.
				byte[] keyA = new byte[8];
				WriteLogcat("请稍等...", 0);
				ret = UsbHidHelper.ReadConfigCard(keyA, ref cfg);
				if (ret != UsbHidHelper.DEVICE_ERROR_OK)
				{
					WriteLogcat ("读配置卡，失败", ret);
					return;
				}

				string temp = "";
				try
				{
					SetCardParameters(cfg);
					if (GlobalValue.mIsAdmin)
					{
						temp = "，专属配置卡密码：" + Utils.ByteArrayToHexString(keyA, 0, 3);
					}
				}
				catch (Exception)
				{
					ShowMessage("参数错误");
					return;
				}
				WriteLogcat ("读配置卡，成功" + temp, ret);
				
				UsbHidHelper.ControlBuzzerTest(mAddr, this.mBeepTime, 1);
				return;
			}
			catch (Exception)
			{
				ShowMessage("读配置卡，失败");
				return;
			}
			finally
			{
				mIsRunning = false;
			}

		}

		private void SetCardParameters(ConfigCard cfg)
		{
			// Marshals to the UI thread, since Read_th calls it from a worker.
			if (this.InvokeRequired)
			{
                this.Invoke(new Action<ConfigCard>(SetCardParameters), new object[] { cfg });
			}
			else
			{
				try
				{
					var item = cfg.eF_02;
					byte mode = 0;
					// Reverse of the index map in InitParameters; an unlisted bit count leaves
					// mode 0, which selects WG26.
					switch (item.WgMode)
					{
						case 26:
							mode = 0;
							break;
						case 34:
							mode = 1;
							break;
						case 42:
							mode = 2;
							break;
						case 50:
							mode = 3;
							break;
						case 58:
							mode = 4;
							break;
						case 66:
							mode = 5;
							break;
					}
					// Set first because its handler rebuilds the start-byte lists for this width;
					// the start bytes below are assigned afterwards, and a stored value beyond the
					// rebuilt range throws.
					this.mComWgMode.SelectedIndex = mode;
					this.mComWgByteWidth.SelectedIndex = item.WgByteWidth - 10;
					this.mComWgBitWidth.SelectedIndex = item.WgBitWidth - 1;
					this.mComWgCheckBit.SelectedIndex = item.WgParityCheck;

					this.mComKeyBoardMode.SelectedIndex = item.ButonLigthMode;

					cb_KeyBoard_WG_Mode.SelectedIndex = cfg.eF_12.KeyOutbit;

					mode = item.TypeASelect;
					this.mCBtnMifare.Checked = (mode & 0x01) > 0 ? true : false;
					this.mCBtnCpu.Checked = (mode & 0x02) > 0 ? true : false;
					this.mCBtnDesfire.Checked = (mode & 0x04) > 0 ? true : false;
					this.mCBtnOtherCard.Checked = (mode & 0x08) > 0 ? true : false;
					this.mComMFOrder.SelectedIndex = item.TypeAReverse;
					this.mComStartByte4UID.SelectedIndex = item.TypeAStartByte_4;
					this.mComStartByte7UID.SelectedIndex = item.TypeAStartByte_7;
					this.mCBtn15693.Checked = (item.ISO15693Select == 1) ? true : false;
					this.mCom15693Order.SelectedIndex = item.ISO15693Reverse;
					this.mCom15693StartByte.SelectedIndex = item.ISO15693StartByte;
					// Index 1 here fires mComReadMode_SelectedIndexChanged, which unchecks the G1
					// box set just above.
					mComReadMode.SelectedIndex = item.G1ContentSelect;

					// Block, order and content start byte are applied only when content reading is
					// on.
					if (mComReadMode.SelectedIndex == 1)
					{
						mComHDStartBlock.SelectedIndex = item.G1ContentStartBlock - 10;
						mComHDContentOrder.SelectedIndex = item.G1ContentReverse;
						mComHDContentStartByte.SelectedIndex = item.G1ContentStartByte;
					}

					var item1 = cfg.eF_03;
					mComCfgSelect.SelectedIndex = item1.pType;
					this.mTextFactoryCode.Text = Utils.ByteArrayToHexString(item1.muCode);


					this.mTextUserCode.Text = Utils.ByteArrayToHexString(cfg.eF_04.userCode);
				}
				catch (Exception e)
				{
					// An out-of-range value stops the copy at that control; controls set before it
					// keep their new values.
					MyMessageBox.ShowError("参数错误：" + e.Message);
				}
			}
		}

		private void btn_Reset_Click(object sender, EventArgs e)
		{
			if (IsBusy())
			{
				return;
			}
			mIsRunning = true;
			new Thread(Reset_th) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Reset needs neither parameters nor a key, so btn_Reset_Click skips InitParameters.
		/// </summary>
		private void Reset_th()
		{
			try
			{
				int ret = UsbHidHelper.SetWorkmode(mAddr, 0);
				if (ret != UsbHidHelper.DEVICE_ERROR_OK)
				{
					WriteLogcat ("设置工作模式，失败", ret);
					return;
				}
				WriteLogcat("请稍等...", 0);
				ret = UsbHidHelper.ResetConfigCard();
				if (ret != UsbHidHelper.DEVICE_ERROR_OK)
				{
					WriteLogcat ("回收配置卡，失败", ret);
					return;
				}
				else
				{
					WriteLogcat ("回收配置卡，成功", ret);
				}
				UsbHidHelper.ControlBuzzerTest(mAddr, this.mBeepTime, 1);
				return;
			}
			catch (Exception)
			{
				ShowMessage("回收配置卡，失败");
				return;
			}
			finally
			{
				mIsRunning = false;
			}
		}

		private void pic_set_MouseClick(object sender, MouseEventArgs e)
		{
			// Only a left click opens the dialog; Cancel leaves the stored key unchanged.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			dravoro.FormUI.InputUserKeyForm f = new dravoro.FormUI.InputUserKeyForm();
			if (f.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			try
			{
				UIUtils.WriteKey(f.GetUserKey());
			}
			catch (Exception)
			{
				ShowMessage("修改客户密钥失败！");
				return;
			}

		}



		/// <summary>
		/// Writes the factory key when WithMuKey is set, then the user key when WithUserKey is set,
		/// passing a reference to the first of 8 bytes. Returns false at the first failing call or
		/// on any exception, and true when both flags are off.
		/// </summary>
		private bool UpdateCode()
		{
			try
			{
				int ret;
				if (WithMuKey)
				{
					ret = UsbHidHelper.ISO693SETFactoyParam_VendorCode(0, ref mEF_03.muCode[0], 8);
					if (ret != UsbHidHelper.DEVICE_ERROR_OK)
					{
						return false;
					}
				}
				if (WithUserKey)
				{
					ret = UsbHidHelper.ISO693SETFactoyParam_UserCode(0, ref mEF_04.userCode[0], 8);
					if (ret != UsbHidHelper.DEVICE_ERROR_OK)
					{
						return false;
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: builds the four group boxes, the four action buttons and the key icon,
		/// and wires the combo, checkbox, button, picture and Load events to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgCardForm));
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.mComKeyMode = new CCWin.SkinControl.SkinComboBox();
			this.mComWgByteWidth = new CCWin.SkinControl.SkinComboBox();
			this.mComWgCheckBit = new CCWin.SkinControl.SkinComboBox();
			this.mComWgMode = new CCWin.SkinControl.SkinComboBox();
			this.mComWgBitWidth = new CCWin.SkinControl.SkinComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
			this.mCBtnOtherCard = new System.Windows.Forms.CheckBox();
			this.mCBtnMifare = new System.Windows.Forms.CheckBox();
			this.mComMFOrder = new CCWin.SkinControl.SkinComboBox();
			this.mCBtnCpu = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.mCBtnDesfire = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.mComStartByte4UID = new CCWin.SkinControl.SkinComboBox();
			this.mComStartByte7UID = new CCWin.SkinControl.SkinComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.mCBtn15693 = new System.Windows.Forms.CheckBox();
			this.mCom15693StartByte = new CCWin.SkinControl.SkinComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.mCom15693Order = new CCWin.SkinControl.SkinComboBox();
			this.mGrupHDContent = new CCWin.SkinControl.SkinGroupBox();
			this.ch_WithUserKey = new System.Windows.Forms.CheckBox();
			this.ch_WithMuKey = new System.Windows.Forms.CheckBox();
			this.mPanel = new CCWin.SkinControl.SkinPanel();
			this.mTextUserCode = new CCWin.SkinControl.SkinWaterTextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.mPanel1 = new CCWin.SkinControl.SkinPanel();
			this.mTextFactoryCode = new CCWin.SkinControl.SkinWaterTextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.mComHDContentStartByte = new CCWin.SkinControl.SkinComboBox();
			this.mComCfgSelect = new CCWin.SkinControl.SkinComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.mComHDContentOrder = new CCWin.SkinControl.SkinComboBox();
			this.mComHDStartBlock = new CCWin.SkinControl.SkinComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.mComReadMode = new CCWin.SkinControl.SkinComboBox();
			this.skinGroupBox5 = new CCWin.SkinControl.SkinGroupBox();
			this.mComKeyBoardMode = new CCWin.SkinControl.SkinComboBox();
			this.label50 = new System.Windows.Forms.Label();
			this.btn_Create = new CCWin.SkinControl.SkinButton();
			this.btn_Modify = new CCWin.SkinControl.SkinButton();
			this.btn_Read = new CCWin.SkinControl.SkinButton();
			this.btn_Reset = new CCWin.SkinControl.SkinButton();
			this.pic_set = new System.Windows.Forms.PictureBox();
			this.cb_KeyBoard_WG_Mode = new CCWin.SkinControl.SkinComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.skinGroupBox2.SuspendLayout();
			this.skinGroupBox1.SuspendLayout();
			this.mGrupHDContent.SuspendLayout();
			this.mPanel.SuspendLayout();
			this.mPanel1.SuspendLayout();
			this.skinGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_set)).BeginInit();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(65, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 17);
			this.label2.TabIndex = 164;
			this.label2.Text = "韦根模式";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(301, 27);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 17);
			this.label3.TabIndex = 165;
			this.label3.Text = "韦根脉冲宽度";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(426, 103);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 17);
			this.label11.TabIndex = 162;
			this.label11.Text = "按键背光模式";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(536, 27);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 17);
			this.label5.TabIndex = 161;
			this.label5.Text = "韦根脉冲间隔";
			// 
			// mComKeyMode
			// 
			this.mComKeyMode.BackColor = System.Drawing.Color.White;
			this.mComKeyMode.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.mComKeyMode.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComKeyMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComKeyMode.DropDownHeight = 150;
			this.mComKeyMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComKeyMode.ForeColor = System.Drawing.Color.DimGray;
			this.mComKeyMode.FormattingEnabled = true;
			this.mComKeyMode.IntegralHeight = false;
			this.mComKeyMode.Location = new System.Drawing.Point(511, 98);
			this.mComKeyMode.Name = "mComKeyMode";
			this.mComKeyMode.Size = new System.Drawing.Size(183, 24);
			this.mComKeyMode.TabIndex = 171;
			this.mComKeyMode.WaterText = "";
			// 
			// mComWgByteWidth
			// 
			this.mComWgByteWidth.BackColor = System.Drawing.Color.White;
			this.mComWgByteWidth.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.mComWgByteWidth.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComWgByteWidth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComWgByteWidth.DropDownHeight = 150;
			this.mComWgByteWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComWgByteWidth.ForeColor = System.Drawing.Color.DimGray;
			this.mComWgByteWidth.FormattingEnabled = true;
			this.mComWgByteWidth.IntegralHeight = false;
			this.mComWgByteWidth.Location = new System.Drawing.Point(621, 23);
			this.mComWgByteWidth.Name = "mComWgByteWidth";
			this.mComWgByteWidth.Size = new System.Drawing.Size(109, 24);
			this.mComWgByteWidth.TabIndex = 172;
			this.mComWgByteWidth.WaterText = "";
			// 
			// mComWgCheckBit
			// 
			this.mComWgCheckBit.BackColor = System.Drawing.Color.White;
			this.mComWgCheckBit.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.mComWgCheckBit.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComWgCheckBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComWgCheckBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComWgCheckBit.ForeColor = System.Drawing.Color.DimGray;
			this.mComWgCheckBit.FormattingEnabled = true;
			this.mComWgCheckBit.Location = new System.Drawing.Point(125, 59);
			this.mComWgCheckBit.Name = "mComWgCheckBit";
			this.mComWgCheckBit.Size = new System.Drawing.Size(109, 24);
			this.mComWgCheckBit.TabIndex = 175;
			this.mComWgCheckBit.WaterText = "";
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
			this.mComWgMode.Location = new System.Drawing.Point(125, 23);
			this.mComWgMode.Name = "mComWgMode";
			this.mComWgMode.Size = new System.Drawing.Size(109, 24);
			this.mComWgMode.TabIndex = 173;
			this.mComWgMode.WaterText = "";
			this.mComWgMode.SelectedIndexChanged += new System.EventHandler(this.mComWgMode_SelectedIndexChanged);
			// 
			// mComWgBitWidth
			// 
			this.mComWgBitWidth.BackColor = System.Drawing.Color.White;
			this.mComWgBitWidth.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.mComWgBitWidth.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComWgBitWidth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComWgBitWidth.DropDownHeight = 150;
			this.mComWgBitWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComWgBitWidth.ForeColor = System.Drawing.Color.DimGray;
			this.mComWgBitWidth.FormattingEnabled = true;
			this.mComWgBitWidth.IntegralHeight = false;
			this.mComWgBitWidth.Location = new System.Drawing.Point(385, 23);
			this.mComWgBitWidth.Name = "mComWgBitWidth";
			this.mComWgBitWidth.Size = new System.Drawing.Size(109, 24);
			this.mComWgBitWidth.TabIndex = 174;
			this.mComWgBitWidth.WaterText = "";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(41, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 17);
			this.label4.TabIndex = 163;
			this.label4.Text = "韦根校验使能";
			// 
			// skinGroupBox2
			// 
			this.skinGroupBox2.BackColor = System.Drawing.Color.White;
			this.skinGroupBox2.BorderColor = System.Drawing.Color.Gainsboro;
			this.skinGroupBox2.Controls.Add(this.mCBtnOtherCard);
			this.skinGroupBox2.Controls.Add(this.mCBtnMifare);
			this.skinGroupBox2.Controls.Add(this.mComMFOrder);
			this.skinGroupBox2.Controls.Add(this.mCBtnCpu);
			this.skinGroupBox2.Controls.Add(this.label13);
			this.skinGroupBox2.Controls.Add(this.label12);
			this.skinGroupBox2.Controls.Add(this.mCBtnDesfire);
			this.skinGroupBox2.Controls.Add(this.label7);
			this.skinGroupBox2.Controls.Add(this.label9);
			this.skinGroupBox2.Controls.Add(this.mComStartByte4UID);
			this.skinGroupBox2.Controls.Add(this.mComStartByte7UID);
			this.skinGroupBox2.Controls.Add(this.label6);
			this.skinGroupBox2.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.skinGroupBox2.ForeColor = System.Drawing.Color.Black;
			this.skinGroupBox2.Location = new System.Drawing.Point(57, 118);
			this.skinGroupBox2.Name = "skinGroupBox2";
			this.skinGroupBox2.RectBackColor = System.Drawing.Color.White;
			this.skinGroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinGroupBox2.Size = new System.Drawing.Size(829, 89);
			this.skinGroupBox2.TabIndex = 176;
			this.skinGroupBox2.TabStop = false;
			this.skinGroupBox2.Text = "TypeA卡号参数";
			this.skinGroupBox2.TitleBorderColor = System.Drawing.Color.White;
			this.skinGroupBox2.TitleRectBackColor = System.Drawing.Color.White;
			this.skinGroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
			// 
			// mCBtnOtherCard
			// 
			this.mCBtnOtherCard.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mCBtnOtherCard.AutoSize = true;
			this.mCBtnOtherCard.Checked = true;
			this.mCBtnOtherCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mCBtnOtherCard.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mCBtnOtherCard.ForeColor = System.Drawing.Color.SeaGreen;
			this.mCBtnOtherCard.Location = new System.Drawing.Point(538, 23);
			this.mCBtnOtherCard.Name = "mCBtnOtherCard";
			this.mCBtnOtherCard.Size = new System.Drawing.Size(111, 20);
			this.mCBtnOtherCard.TabIndex = 130;
			this.mCBtnOtherCard.Text = "其他14443A 卡号";
			this.mCBtnOtherCard.UseVisualStyleBackColor = true;
			// 
			// mCBtnMifare
			// 
			this.mCBtnMifare.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mCBtnMifare.AutoSize = true;
			this.mCBtnMifare.Checked = true;
			this.mCBtnMifare.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mCBtnMifare.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mCBtnMifare.ForeColor = System.Drawing.Color.SeaGreen;
			this.mCBtnMifare.Location = new System.Drawing.Point(82, 23);
			this.mCBtnMifare.Name = "mCBtnMifare";
			this.mCBtnMifare.Size = new System.Drawing.Size(85, 20);
			this.mCBtnMifare.TabIndex = 133;
			this.mCBtnMifare.Text = "Mifare 卡号";
			this.mCBtnMifare.UseVisualStyleBackColor = true;
			// 
			// mComMFOrder
			// 
			this.mComMFOrder.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mComMFOrder.BackColor = System.Drawing.Color.White;
			this.mComMFOrder.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.mComMFOrder.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComMFOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComMFOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComMFOrder.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mComMFOrder.ForeColor = System.Drawing.Color.DimGray;
			this.mComMFOrder.FormattingEnabled = true;
			this.mComMFOrder.Location = new System.Drawing.Point(134, 52);
			this.mComMFOrder.Name = "mComMFOrder";
			this.mComMFOrder.Size = new System.Drawing.Size(100, 23);
			this.mComMFOrder.TabIndex = 128;
			this.mComMFOrder.WaterText = "";
			// 
			// mCBtnCpu
			// 
			this.mCBtnCpu.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mCBtnCpu.AutoSize = true;
			this.mCBtnCpu.Checked = true;
			this.mCBtnCpu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mCBtnCpu.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mCBtnCpu.ForeColor = System.Drawing.Color.SeaGreen;
			this.mCBtnCpu.Location = new System.Drawing.Point(236, 24);
			this.mCBtnCpu.Name = "mCBtnCpu";
			this.mCBtnCpu.Size = new System.Drawing.Size(73, 20);
			this.mCBtnCpu.TabIndex = 132;
			this.mCBtnCpu.Text = "CPU 卡号";
			this.mCBtnCpu.UseVisualStyleBackColor = true;
			// 
			// label13
			// 
			this.label13.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.label13.Location = new System.Drawing.Point(79, 55);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(51, 16);
			this.label13.TabIndex = 123;
			this.label13.Text = "输出顺序";
			// 
			// label12
			// 
			this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.label12.Location = new System.Drawing.Point(266, 55);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(51, 16);
			this.label12.TabIndex = 122;
			this.label12.Text = "起始字节";
			// 
			// mCBtnDesfire
			// 
			this.mCBtnDesfire.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mCBtnDesfire.AutoSize = true;
			this.mCBtnDesfire.Checked = true;
			this.mCBtnDesfire.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mCBtnDesfire.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mCBtnDesfire.ForeColor = System.Drawing.Color.SeaGreen;
			this.mCBtnDesfire.Location = new System.Drawing.Point(378, 23);
			this.mCBtnDesfire.Name = "mCBtnDesfire";
			this.mCBtnDesfire.Size = new System.Drawing.Size(87, 20);
			this.mCBtnDesfire.TabIndex = 131;
			this.mCBtnDesfire.Text = "Desfire 卡号";
			this.mCBtnDesfire.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.label7.ForeColor = System.Drawing.Color.DarkGray;
			this.label7.Location = new System.Drawing.Point(423, 55);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(43, 16);
			this.label7.TabIndex = 126;
			this.label7.Text = "(4字节)";
			// 
			// label9
			// 
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.label9.Location = new System.Drawing.Point(505, 55);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(51, 16);
			this.label9.TabIndex = 124;
			this.label9.Text = "起始字节";
			// 
			// mComStartByte4UID
			// 
			this.mComStartByte4UID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mComStartByte4UID.BackColor = System.Drawing.Color.White;
			this.mComStartByte4UID.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.mComStartByte4UID.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComStartByte4UID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComStartByte4UID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComStartByte4UID.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mComStartByte4UID.ForeColor = System.Drawing.Color.DimGray;
			this.mComStartByte4UID.FormattingEnabled = true;
			this.mComStartByte4UID.Location = new System.Drawing.Point(321, 52);
			this.mComStartByte4UID.Name = "mComStartByte4UID";
			this.mComStartByte4UID.Size = new System.Drawing.Size(100, 23);
			this.mComStartByte4UID.TabIndex = 129;
			this.mComStartByte4UID.WaterText = "";
			// 
			// mComStartByte7UID
			// 
			this.mComStartByte7UID.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mComStartByte7UID.BackColor = System.Drawing.Color.White;
			this.mComStartByte7UID.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.mComStartByte7UID.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComStartByte7UID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComStartByte7UID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComStartByte7UID.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mComStartByte7UID.ForeColor = System.Drawing.Color.DimGray;
			this.mComStartByte7UID.FormattingEnabled = true;
			this.mComStartByte7UID.Location = new System.Drawing.Point(560, 52);
			this.mComStartByte7UID.Name = "mComStartByte7UID";
			this.mComStartByte7UID.Size = new System.Drawing.Size(100, 23);
			this.mComStartByte7UID.TabIndex = 127;
			this.mComStartByte7UID.WaterText = "";
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.label6.ForeColor = System.Drawing.Color.DarkGray;
			this.label6.Location = new System.Drawing.Point(664, 55);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(43, 16);
			this.label6.TabIndex = 125;
			this.label6.Text = "(7字节)";
			// 
			// skinGroupBox1
			// 
			this.skinGroupBox1.BackColor = System.Drawing.Color.White;
			this.skinGroupBox1.BorderColor = System.Drawing.Color.Gainsboro;
			this.skinGroupBox1.Controls.Add(this.panel3);
			this.skinGroupBox1.Controls.Add(this.mCBtn15693);
			this.skinGroupBox1.Controls.Add(this.mCom15693StartByte);
			this.skinGroupBox1.Controls.Add(this.label8);
			this.skinGroupBox1.Controls.Add(this.label10);
			this.skinGroupBox1.Controls.Add(this.mCom15693Order);
			this.skinGroupBox1.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.skinGroupBox1.ForeColor = System.Drawing.Color.Black;
			this.skinGroupBox1.Location = new System.Drawing.Point(57, 220);
			this.skinGroupBox1.Name = "skinGroupBox1";
			this.skinGroupBox1.RectBackColor = System.Drawing.Color.White;
			this.skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinGroupBox1.Size = new System.Drawing.Size(829, 74);
			this.skinGroupBox1.TabIndex = 177;
			this.skinGroupBox1.TabStop = false;
			this.skinGroupBox1.Text = "G1物理卡号参数";
			this.skinGroupBox1.TitleBorderColor = System.Drawing.Color.White;
			this.skinGroupBox1.TitleRectBackColor = System.Drawing.Color.White;
			this.skinGroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Gainsboro;
			this.panel3.Location = new System.Drawing.Point(182, 36);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1, 15);
			this.panel3.TabIndex = 134;
			// 
			// mCBtn15693
			// 
			this.mCBtn15693.AutoSize = true;
			this.mCBtn15693.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mCBtn15693.ForeColor = System.Drawing.Color.SeaGreen;
			this.mCBtn15693.Location = new System.Drawing.Point(79, 33);
			this.mCBtn15693.Name = "mCBtn15693";
			this.mCBtn15693.Size = new System.Drawing.Size(65, 20);
			this.mCBtn15693.TabIndex = 133;
			this.mCBtn15693.Text = "G1 卡号";
			this.mCBtn15693.UseVisualStyleBackColor = true;
			this.mCBtn15693.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mCBtn15693_MouseClick);
			// 
			// mCom15693StartByte
			// 
			this.mCom15693StartByte.BackColor = System.Drawing.Color.White;
			this.mCom15693StartByte.BaseColor = System.Drawing.Color.White;
			this.mCom15693StartByte.BorderColor = System.Drawing.Color.Gainsboro;
			this.mCom15693StartByte.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mCom15693StartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mCom15693StartByte.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mCom15693StartByte.ForeColor = System.Drawing.Color.DimGray;
			this.mCom15693StartByte.FormattingEnabled = true;
			this.mCom15693StartByte.Location = new System.Drawing.Point(446, 32);
			this.mCom15693StartByte.Name = "mCom15693StartByte";
			this.mCom15693StartByte.Size = new System.Drawing.Size(100, 23);
			this.mCom15693StartByte.TabIndex = 129;
			this.mCom15693StartByte.WaterText = "";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.label8.Location = new System.Drawing.Point(390, 35);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(51, 16);
			this.label8.TabIndex = 122;
			this.label8.Text = "起始字节";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.label10.Location = new System.Drawing.Point(204, 35);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(51, 16);
			this.label10.TabIndex = 123;
			this.label10.Text = "输出顺序";
			// 
			// mCom15693Order
			// 
			this.mCom15693Order.BackColor = System.Drawing.Color.White;
			this.mCom15693Order.BaseColor = System.Drawing.Color.White;
			this.mCom15693Order.BorderColor = System.Drawing.Color.Gainsboro;
			this.mCom15693Order.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mCom15693Order.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mCom15693Order.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.mCom15693Order.ForeColor = System.Drawing.Color.DimGray;
			this.mCom15693Order.FormattingEnabled = true;
			this.mCom15693Order.Location = new System.Drawing.Point(259, 32);
			this.mCom15693Order.Name = "mCom15693Order";
			this.mCom15693Order.Size = new System.Drawing.Size(100, 23);
			this.mCom15693Order.TabIndex = 128;
			this.mCom15693Order.WaterText = "";
			// 
			// mGrupHDContent
			// 
			this.mGrupHDContent.BackColor = System.Drawing.Color.White;
			this.mGrupHDContent.BorderColor = System.Drawing.Color.Gainsboro;
			this.mGrupHDContent.Controls.Add(this.ch_WithUserKey);
			this.mGrupHDContent.Controls.Add(this.ch_WithMuKey);
			this.mGrupHDContent.Controls.Add(this.mPanel);
			this.mGrupHDContent.Controls.Add(this.label51);
			this.mGrupHDContent.Controls.Add(this.mPanel1);
			this.mGrupHDContent.Controls.Add(this.label44);
			this.mGrupHDContent.Controls.Add(this.mComHDContentStartByte);
			this.mGrupHDContent.Controls.Add(this.mComCfgSelect);
			this.mGrupHDContent.Controls.Add(this.label27);
			this.mGrupHDContent.Controls.Add(this.label42);
			this.mGrupHDContent.Controls.Add(this.label41);
			this.mGrupHDContent.Controls.Add(this.mComHDContentOrder);
			this.mGrupHDContent.Controls.Add(this.mComHDStartBlock);
			this.mGrupHDContent.Controls.Add(this.label40);
			this.mGrupHDContent.Controls.Add(this.label14);
			this.mGrupHDContent.Controls.Add(this.mComReadMode);
			this.mGrupHDContent.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.mGrupHDContent.ForeColor = System.Drawing.Color.Black;
			this.mGrupHDContent.Location = new System.Drawing.Point(57, 309);
			this.mGrupHDContent.Name = "mGrupHDContent";
			this.mGrupHDContent.RectBackColor = System.Drawing.Color.White;
			this.mGrupHDContent.RoundStyle = CCWin.SkinClass.RoundStyle.All;
			this.mGrupHDContent.Size = new System.Drawing.Size(829, 182);
			this.mGrupHDContent.TabIndex = 178;
			this.mGrupHDContent.TabStop = false;
			this.mGrupHDContent.Text = "G1用户卡参数";
			this.mGrupHDContent.TitleBorderColor = System.Drawing.Color.White;
			this.mGrupHDContent.TitleRectBackColor = System.Drawing.Color.White;
			this.mGrupHDContent.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
			// 
			// ch_WithUserKey
			// 
			this.ch_WithUserKey.AutoSize = true;
			this.ch_WithUserKey.Checked = true;
			this.ch_WithUserKey.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ch_WithUserKey.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.ch_WithUserKey.ForeColor = System.Drawing.Color.SeaGreen;
			this.ch_WithUserKey.Location = new System.Drawing.Point(714, 107);
			this.ch_WithUserKey.Name = "ch_WithUserKey";
			this.ch_WithUserKey.Size = new System.Drawing.Size(103, 20);
			this.ch_WithUserKey.TabIndex = 203;
			this.ch_WithUserKey.Text = "同时修改发卡器";
			this.ch_WithUserKey.UseVisualStyleBackColor = true;
			// 
			// ch_WithMuKey
			// 
			this.ch_WithMuKey.AutoSize = true;
			this.ch_WithMuKey.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.ch_WithMuKey.ForeColor = System.Drawing.Color.SeaGreen;
			this.ch_WithMuKey.Location = new System.Drawing.Point(714, 145);
			this.ch_WithMuKey.Name = "ch_WithMuKey";
			this.ch_WithMuKey.Size = new System.Drawing.Size(103, 20);
			this.ch_WithMuKey.TabIndex = 204;
			this.ch_WithMuKey.Text = "同时修改发卡器";
			this.ch_WithMuKey.UseVisualStyleBackColor = true;
			// 
			// mPanel
			// 
			this.mPanel.BackColor = System.Drawing.Color.White;
			this.mPanel.BorderColor = System.Drawing.Color.Gainsboro;
			this.mPanel.Controls.Add(this.mTextUserCode);
			this.mPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.mPanel.DownBack = null;
			this.mPanel.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.mPanel.Location = new System.Drawing.Point(499, 104);
			this.mPanel.MouseBack = null;
			this.mPanel.Name = "mPanel";
			this.mPanel.NormlBack = null;
			this.mPanel.Size = new System.Drawing.Size(211, 26);
			this.mPanel.TabIndex = 202;
			// 
			// mTextUserCode
			// 
			this.mTextUserCode.BackColor = System.Drawing.Color.White;
			this.mTextUserCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mTextUserCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.mTextUserCode.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.mTextUserCode.ForeColor = System.Drawing.Color.Black;
			this.mTextUserCode.Location = new System.Drawing.Point(6, 5);
			this.mTextUserCode.MaxLength = 16;
			this.mTextUserCode.Name = "mTextUserCode";
			this.mTextUserCode.Size = new System.Drawing.Size(200, 16);
			this.mTextUserCode.TabIndex = 105;
			this.mTextUserCode.Text = "1122334455667788";
			this.mTextUserCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mTextUserCode.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
			this.mTextUserCode.WaterText = "请输入8字节客户密钥";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label51.Location = new System.Drawing.Point(443, 109);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(51, 16);
			this.label51.TabIndex = 200;
			this.label51.Text = "客户密钥";
			// 
			// mPanel1
			// 
			this.mPanel1.BackColor = System.Drawing.Color.White;
			this.mPanel1.BorderColor = System.Drawing.Color.Gainsboro;
			this.mPanel1.Controls.Add(this.mTextFactoryCode);
			this.mPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.mPanel1.DownBack = null;
			this.mPanel1.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.mPanel1.Location = new System.Drawing.Point(499, 142);
			this.mPanel1.MouseBack = null;
			this.mPanel1.Name = "mPanel1";
			this.mPanel1.NormlBack = null;
			this.mPanel1.Size = new System.Drawing.Size(211, 26);
			this.mPanel1.TabIndex = 201;
			// 
			// mTextFactoryCode
			// 
			this.mTextFactoryCode.BackColor = System.Drawing.Color.White;
			this.mTextFactoryCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mTextFactoryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.mTextFactoryCode.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.mTextFactoryCode.ForeColor = System.Drawing.Color.Black;
			this.mTextFactoryCode.Location = new System.Drawing.Point(6, 5);
			this.mTextFactoryCode.MaxLength = 16;
			this.mTextFactoryCode.Name = "mTextFactoryCode";
			this.mTextFactoryCode.Size = new System.Drawing.Size(200, 16);
			this.mTextFactoryCode.TabIndex = 105;
			this.mTextFactoryCode.Text = "1122334455667788";
			this.mTextFactoryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mTextFactoryCode.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
			this.mTextFactoryCode.WaterText = "请输入8字节厂商密钥";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label44.Location = new System.Drawing.Point(443, 147);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(51, 16);
			this.label44.TabIndex = 199;
			this.label44.Text = "厂商密钥";
			// 
			// mComHDContentStartByte
			// 
			this.mComHDContentStartByte.BackColor = System.Drawing.Color.White;
			this.mComHDContentStartByte.BaseColor = System.Drawing.Color.White;
			this.mComHDContentStartByte.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComHDContentStartByte.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComHDContentStartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComHDContentStartByte.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.mComHDContentStartByte.ForeColor = System.Drawing.Color.DimGray;
			this.mComHDContentStartByte.FormattingEnabled = true;
			this.mComHDContentStartByte.Location = new System.Drawing.Point(499, 68);
			this.mComHDContentStartByte.Name = "mComHDContentStartByte";
			this.mComHDContentStartByte.Size = new System.Drawing.Size(211, 23);
			this.mComHDContentStartByte.TabIndex = 212;
			this.mComHDContentStartByte.WaterText = "";
			// 
			// mComCfgSelect
			// 
			this.mComCfgSelect.BackColor = System.Drawing.Color.White;
			this.mComCfgSelect.BaseColor = System.Drawing.Color.White;
			this.mComCfgSelect.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComCfgSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComCfgSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComCfgSelect.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.mComCfgSelect.ForeColor = System.Drawing.Color.DimGray;
			this.mComCfgSelect.FormattingEnabled = true;
			this.mComCfgSelect.Location = new System.Drawing.Point(165, 107);
			this.mComCfgSelect.Name = "mComCfgSelect";
			this.mComCfgSelect.Size = new System.Drawing.Size(211, 23);
			this.mComCfgSelect.TabIndex = 198;
			this.mComCfgSelect.WaterText = "";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label27.Location = new System.Drawing.Point(98, 111);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(62, 16);
			this.label27.TabIndex = 197;
			this.label27.Text = "选择配置位";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label42.Location = new System.Drawing.Point(443, 72);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(51, 16);
			this.label42.TabIndex = 211;
			this.label42.Text = "起始字节";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label41.Location = new System.Drawing.Point(443, 37);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(51, 16);
			this.label41.TabIndex = 210;
			this.label41.Text = "输出顺序";
			// 
			// mComHDContentOrder
			// 
			this.mComHDContentOrder.BackColor = System.Drawing.Color.White;
			this.mComHDContentOrder.BaseColor = System.Drawing.Color.White;
			this.mComHDContentOrder.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComHDContentOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComHDContentOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComHDContentOrder.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.mComHDContentOrder.ForeColor = System.Drawing.Color.DimGray;
			this.mComHDContentOrder.FormattingEnabled = true;
			this.mComHDContentOrder.Location = new System.Drawing.Point(499, 33);
			this.mComHDContentOrder.Name = "mComHDContentOrder";
			this.mComHDContentOrder.Size = new System.Drawing.Size(211, 23);
			this.mComHDContentOrder.TabIndex = 209;
			this.mComHDContentOrder.WaterText = "";
			// 
			// mComHDStartBlock
			// 
			this.mComHDStartBlock.BackColor = System.Drawing.Color.White;
			this.mComHDStartBlock.BaseColor = System.Drawing.Color.White;
			this.mComHDStartBlock.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComHDStartBlock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComHDStartBlock.DropDownHeight = 150;
			this.mComHDStartBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComHDStartBlock.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.mComHDStartBlock.ForeColor = System.Drawing.Color.DimGray;
			this.mComHDStartBlock.FormattingEnabled = true;
			this.mComHDStartBlock.IntegralHeight = false;
			this.mComHDStartBlock.Location = new System.Drawing.Point(165, 68);
			this.mComHDStartBlock.Name = "mComHDStartBlock";
			this.mComHDStartBlock.Size = new System.Drawing.Size(211, 23);
			this.mComHDStartBlock.TabIndex = 208;
			this.mComHDStartBlock.WaterText = "";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label40.Location = new System.Drawing.Point(120, 72);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(40, 16);
			this.label40.TabIndex = 207;
			this.label40.Text = "起始块";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label14.Location = new System.Drawing.Point(98, 37);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(62, 16);
			this.label14.TabIndex = 206;
			this.label14.Text = "读内容开关";
			// 
			// mComReadMode
			// 
			this.mComReadMode.BackColor = System.Drawing.Color.White;
			this.mComReadMode.BaseColor = System.Drawing.Color.White;
			this.mComReadMode.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComReadMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComReadMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComReadMode.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.mComReadMode.ForeColor = System.Drawing.Color.DimGray;
			this.mComReadMode.FormattingEnabled = true;
			this.mComReadMode.Location = new System.Drawing.Point(165, 33);
			this.mComReadMode.Name = "mComReadMode";
			this.mComReadMode.Size = new System.Drawing.Size(211, 23);
			this.mComReadMode.TabIndex = 205;
			this.mComReadMode.WaterText = "";
			this.mComReadMode.SelectedIndexChanged += new System.EventHandler(this.mComReadMode_SelectedIndexChanged);
			// 
			// skinGroupBox5
			// 
			this.skinGroupBox5.BackColor = System.Drawing.Color.White;
			this.skinGroupBox5.BorderColor = System.Drawing.Color.Gainsboro;
			this.skinGroupBox5.Controls.Add(this.cb_KeyBoard_WG_Mode);
			this.skinGroupBox5.Controls.Add(this.label1);
			this.skinGroupBox5.Controls.Add(this.mComKeyBoardMode);
			this.skinGroupBox5.Controls.Add(this.label50);
			this.skinGroupBox5.Controls.Add(this.mComWgMode);
			this.skinGroupBox5.Controls.Add(this.label4);
			this.skinGroupBox5.Controls.Add(this.mComWgBitWidth);
			this.skinGroupBox5.Controls.Add(this.mComWgCheckBit);
			this.skinGroupBox5.Controls.Add(this.label2);
			this.skinGroupBox5.Controls.Add(this.mComWgByteWidth);
			this.skinGroupBox5.Controls.Add(this.label3);
			this.skinGroupBox5.Controls.Add(this.mComKeyMode);
			this.skinGroupBox5.Controls.Add(this.label5);
			this.skinGroupBox5.Controls.Add(this.label11);
			this.skinGroupBox5.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.skinGroupBox5.ForeColor = System.Drawing.Color.Black;
			this.skinGroupBox5.Location = new System.Drawing.Point(57, 12);
			this.skinGroupBox5.Name = "skinGroupBox5";
			this.skinGroupBox5.RectBackColor = System.Drawing.Color.White;
			this.skinGroupBox5.RoundStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinGroupBox5.Size = new System.Drawing.Size(829, 93);
			this.skinGroupBox5.TabIndex = 179;
			this.skinGroupBox5.TabStop = false;
			this.skinGroupBox5.Text = "韦根输出参数";
			this.skinGroupBox5.TitleBorderColor = System.Drawing.Color.White;
			this.skinGroupBox5.TitleRectBackColor = System.Drawing.Color.White;
			this.skinGroupBox5.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
			// 
			// mComKeyBoardMode
			// 
			this.mComKeyBoardMode.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mComKeyBoardMode.BackColor = System.Drawing.Color.White;
			this.mComKeyBoardMode.BaseColor = System.Drawing.Color.White;
			this.mComKeyBoardMode.BorderColor = System.Drawing.Color.Gainsboro;
			this.mComKeyBoardMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.mComKeyBoardMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComKeyBoardMode.ForeColor = System.Drawing.Color.DimGray;
			this.mComKeyBoardMode.FormattingEnabled = true;
			this.mComKeyBoardMode.Location = new System.Drawing.Point(385, 59);
			this.mComKeyBoardMode.Name = "mComKeyBoardMode";
			this.mComKeyBoardMode.Size = new System.Drawing.Size(109, 24);
			this.mComKeyBoardMode.TabIndex = 177;
			this.mComKeyBoardMode.WaterText = "";
			// 
			// label50
			// 
			this.label50.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(317, 63);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(68, 17);
			this.label50.TabIndex = 176;
			this.label50.Text = "按键背光灯";
			// 
			// btn_Create
			// 
			this.btn_Create.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Create.BackColor = System.Drawing.Color.Transparent;
			this.btn_Create.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btn_Create.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
			this.btn_Create.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
			this.btn_Create.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btn_Create.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Create.DownBack")));
			this.btn_Create.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btn_Create.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btn_Create.ForeColor = System.Drawing.Color.White;
			this.btn_Create.Location = new System.Drawing.Point(95, 571);
			this.btn_Create.Margin = new System.Windows.Forms.Padding(0);
			this.btn_Create.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Create.MouseBack")));
			this.btn_Create.Name = "btn_Create";
			this.btn_Create.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Create.NormlBack")));
			this.btn_Create.Palace = true;
			this.btn_Create.Size = new System.Drawing.Size(122, 31);
			this.btn_Create.TabIndex = 180;
			this.btn_Create.Text = "创建配置卡";
			this.btn_Create.UseVisualStyleBackColor = false;
			this.btn_Create.Click += new System.EventHandler(this.btn_Create_Click);
			// 
			// btn_Modify
			// 
			this.btn_Modify.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Modify.BackColor = System.Drawing.Color.Transparent;
			this.btn_Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btn_Modify.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
			this.btn_Modify.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
			this.btn_Modify.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btn_Modify.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Modify.DownBack")));
			this.btn_Modify.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btn_Modify.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btn_Modify.ForeColor = System.Drawing.Color.White;
			this.btn_Modify.Location = new System.Drawing.Point(304, 571);
			this.btn_Modify.Margin = new System.Windows.Forms.Padding(0);
			this.btn_Modify.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Modify.MouseBack")));
			this.btn_Modify.Name = "btn_Modify";
			this.btn_Modify.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Modify.NormlBack")));
			this.btn_Modify.Palace = true;
			this.btn_Modify.Size = new System.Drawing.Size(122, 31);
			this.btn_Modify.TabIndex = 181;
			this.btn_Modify.Text = "修改配置卡";
			this.btn_Modify.UseVisualStyleBackColor = false;
			this.btn_Modify.Click += new System.EventHandler(this.btn_Modify_Click);
			// 
			// btn_Read
			// 
			this.btn_Read.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Read.BackColor = System.Drawing.Color.Transparent;
			this.btn_Read.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btn_Read.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
			this.btn_Read.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
			this.btn_Read.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btn_Read.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Read.DownBack")));
			this.btn_Read.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btn_Read.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btn_Read.ForeColor = System.Drawing.Color.White;
			this.btn_Read.Location = new System.Drawing.Point(513, 571);
			this.btn_Read.Margin = new System.Windows.Forms.Padding(0);
			this.btn_Read.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Read.MouseBack")));
			this.btn_Read.Name = "btn_Read";
			this.btn_Read.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Read.NormlBack")));
			this.btn_Read.Palace = true;
			this.btn_Read.Size = new System.Drawing.Size(122, 31);
			this.btn_Read.TabIndex = 182;
			this.btn_Read.Text = "读配置卡";
			this.btn_Read.UseVisualStyleBackColor = false;
			this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
			// 
			// btn_Reset
			// 
			this.btn_Reset.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Reset.BackColor = System.Drawing.Color.Transparent;
			this.btn_Reset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btn_Reset.BackRectangle = new System.Drawing.Rectangle(50, 23, 50, 23);
			this.btn_Reset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(21)))), ((int)(((byte)(26)))));
			this.btn_Reset.ControlState = CCWin.SkinClass.ControlState.Normal;
			this.btn_Reset.DownBack = ((System.Drawing.Image)(resources.GetObject("btn_Reset.DownBack")));
			this.btn_Reset.DrawType = CCWin.SkinControl.DrawStyle.Img;
			this.btn_Reset.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.btn_Reset.ForeColor = System.Drawing.Color.White;
			this.btn_Reset.Location = new System.Drawing.Point(722, 571);
			this.btn_Reset.Margin = new System.Windows.Forms.Padding(0);
			this.btn_Reset.MouseBack = ((System.Drawing.Image)(resources.GetObject("btn_Reset.MouseBack")));
			this.btn_Reset.Name = "btn_Reset";
			this.btn_Reset.NormlBack = ((System.Drawing.Image)(resources.GetObject("btn_Reset.NormlBack")));
			this.btn_Reset.Palace = true;
			this.btn_Reset.Size = new System.Drawing.Size(122, 31);
			this.btn_Reset.TabIndex = 183;
			this.btn_Reset.Text = "回收配置卡";
			this.btn_Reset.UseVisualStyleBackColor = false;
			this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
			// 
			// pic_set
			// 
			this.pic_set.Image = global::dravoro.Properties.Resources.@set;
			this.pic_set.Location = new System.Drawing.Point(57, 497);
			this.pic_set.Name = "pic_set";
			this.pic_set.Size = new System.Drawing.Size(24, 30);
			this.pic_set.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pic_set.TabIndex = 185;
			this.pic_set.TabStop = false;
			this.pic_set.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pic_set_MouseClick);
			// 
			// cb_KeyBoard_WG_Mode
			// 
			this.cb_KeyBoard_WG_Mode.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cb_KeyBoard_WG_Mode.BackColor = System.Drawing.Color.White;
			this.cb_KeyBoard_WG_Mode.BaseColor = System.Drawing.Color.White;
			this.cb_KeyBoard_WG_Mode.BorderColor = System.Drawing.Color.Gainsboro;
			this.cb_KeyBoard_WG_Mode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_KeyBoard_WG_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_KeyBoard_WG_Mode.ForeColor = System.Drawing.Color.DimGray;
			this.cb_KeyBoard_WG_Mode.FormattingEnabled = true;
			this.cb_KeyBoard_WG_Mode.Location = new System.Drawing.Point(621, 59);
			this.cb_KeyBoard_WG_Mode.Name = "cb_KeyBoard_WG_Mode";
			this.cb_KeyBoard_WG_Mode.Size = new System.Drawing.Size(109, 24);
			this.cb_KeyBoard_WG_Mode.TabIndex = 179;
			this.cb_KeyBoard_WG_Mode.WaterText = "";
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(536, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 17);
			this.label1.TabIndex = 178;
			this.label1.Text = "按键韦根模式";
			// 
			// CfgCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(954, 615);
			this.Controls.Add(this.pic_set);
			this.Controls.Add(this.btn_Reset);
			this.Controls.Add(this.btn_Read);
			this.Controls.Add(this.btn_Modify);
			this.Controls.Add(this.btn_Create);
			this.Controls.Add(this.skinGroupBox5);
			this.Controls.Add(this.skinGroupBox1);
			this.Controls.Add(this.mGrupHDContent);
			this.Controls.Add(this.skinGroupBox2);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ForeColor = System.Drawing.Color.DimGray;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "CfgCardForm";
			this.Text = "DeviceOperForm";
			this.Load += new System.EventHandler(this.CfgCardForm_Load);
			this.skinGroupBox2.ResumeLayout(false);
			this.skinGroupBox2.PerformLayout();
			this.skinGroupBox1.ResumeLayout(false);
			this.skinGroupBox1.PerformLayout();
			this.mGrupHDContent.ResumeLayout(false);
			this.mGrupHDContent.PerformLayout();
			this.mPanel.ResumeLayout(false);
			this.mPanel.PerformLayout();
			this.mPanel1.ResumeLayout(false);
			this.mPanel1.PerformLayout();
			this.skinGroupBox5.ResumeLayout(false);
			this.skinGroupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_set)).EndInit();
			this.ResumeLayout(false);

		}
	}
}

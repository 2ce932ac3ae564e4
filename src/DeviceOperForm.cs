using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using dravoro.Static;

namespace dravoro
{
    public partial class DeviceOperForm : Form
    {
        /// <summary>
        /// The owning main form. Every log line goes through its WriteLogcat, so it must be
        /// non-null before any handler runs.
        /// </summary>
        private MainForm mMainForm;
        public DeviceOperForm(MainForm mainForm)
        {
            mMainForm = mainForm;
            InitializeComponent();

            // AdminCheck must run after InitializeComponent, because it sets Visible on controls
            // that method creates. The admin flag is not read again in this class, so a later
            // change does not update the form.
            AdminCheck();
        }

        #region 权限检查
        private void AdminCheck()
        {
            skinPanel7.Visible = GlobalValue.mIsAdmin;
            panel4.Visible = GlobalValue.mIsAdmin;
            label4.Visible = GlobalValue.mIsAdmin;
            skinPanel3.Visible = GlobalValue.mIsAdmin;
            skinPanel4.Visible = GlobalValue.mIsAdmin;
            panel1.Visible = GlobalValue.mIsAdmin;
            label2.Visible = GlobalValue.mIsAdmin;
            skinPanel5.Visible = GlobalValue.mIsAdmin;
            skinPanel6.Visible = GlobalValue.mIsAdmin;
            panel2.Visible = GlobalValue.mIsAdmin;
            skinPanel9.Visible = GlobalValue.mIsAdmin;
        }
        #endregion
        /// <summary>
        /// 获取器件的固件版本号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnGetVersion_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp also fires for the right and middle buttons, so only a left-button release
            // acts.
            if (e.Button != MouseButtons.Left)
                return;

            byte[] version = new byte[255];

            // The helper writes into the buffer starting at version[0] and is given its capacity
            // of 255 bytes.
            int result = UsbHidHelper.GetSoftwareVersion(0, ref version[0], 255);
            if (result != UsbHidHelper.DEVICE_ERROR_OK)
            {
                // Clearing the box on failure keeps a value from an earlier read from looking
                // current.
                this.mTextSoftwareVersion.Text = "";

                WriteLogcat("获取固件版本号失败", result);

                return;
            }

            // Success is logged before the conversion runs. If the conversion then throws, a
            // second entry with flag 1 follows right after.
            WriteLogcat("获取固件版本号成功", 0);
            try
            {
                this.mTextSoftwareVersion.Text = Utils.ByteArrayTOAscallString(version);
            }
            catch (Exception)
            {
                WriteLogcat("获取固件版本号失败", 1);
            }
        }

        /// <summary>
        /// 写log日志
        /// </summary>
        /// <param name="logcat"></param>
        /// <param name="flag"></param>
        private void WriteLogcat(string logcat, int flag)
        {
            // flag is 0 for success, the helper's error code for a device failure, or 1 for a
            // local conversion failure.
            mMainForm.WriteLogcat(logcat, flag);
        }

        /// <summary>
        /// 获取硬件版本号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnGetHardwareVerison_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            byte[] version = new byte[255];

            int result = UsbHidHelper.GetHardwareVersion(0, ref version[0], 255);
            if (result != UsbHidHelper.DEVICE_ERROR_OK)
            {
                this.mTextHardwareVersion.Text = "";

                WriteLogcat("获取硬件版本号失败", result);

                return;
            }

            WriteLogcat("获取硬件版本号成功", 0);
            try
            {
                this.mTextHardwareVersion.Text = Utils.ByteArrayTOAscallString(version);
            }
            catch (Exception)
            {
                WriteLogcat("获取硬件版本号失败", 1);
            }
        }

        /// <summary>
        /// 获取器件序列号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnGetSerilaNum_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            byte length = 0;
            byte[] serialNumber = new byte[255];


            // The helper sets length to the number of valid bytes, and only that prefix is shown.
            // For example, length 8 shows serialNumber[0..7] and ignores the rest of the 255-byte
            // buffer.
            int result = UsbHidHelper.GetReaderSerialNum(0, ref serialNumber[0], ref length,
                (byte)serialNumber.Length);
            if (result != UsbHidHelper.DEVICE_ERROR_OK)
            {
                this.mTextGetSerialNumber.Text = "";
                WriteLogcat("获取器件序列号失败", result);
                return;
            }

            WriteLogcat("获取器件序列号成功", 0);
            // Unlike the version handlers, this conversion is not inside a try, so an exception
            // here leaves the event handler.
            this.mTextGetSerialNumber.Text = Utils.ByteArrayToString(serialNumber, 0, length);
        }

        private void mBtnGetAddr_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            byte[] devAddress = new byte[255];
            // Only devAddress[0] is read back, and it is shown as a decimal value from 0 to 255.
            int result = UsbHidHelper.GetDevAddress(0, ref devAddress[0]);
            if (result != UsbHidHelper.DEVICE_ERROR_OK)
            {
                this.mTextGetAddr.Text = "";
                WriteLogcat("获取器件通讯地址失败", result);
                return;
            }

            WriteLogcat("获取器件通讯地址成功", 0);
            try
            {
                this.mTextGetAddr.Text = devAddress[0].ToString();
            }
            catch (Exception)
            {
                WriteLogcat("获取器件通讯地址失败", 1);
            }
        }

        /// <summary>
        /// 设置器件序列号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnSetSerilaNum_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            if (this.mTextSetSerialNumber.Text.Equals(""))
            {
                MyMessageBox.ShowWarning("输入参数不能为空!");

                return;
            }

            // The text is cut into 2-character pieces to make the 8 bytes sent, so 16 characters
            // are needed. The box's MaxLength of 16 caps longer input, so this check catches short
            // input.
            if (mTextSetSerialNumber.Text.Length != 16)
            {
                MyMessageBox.ShowWarning("请输入8字节序列号 !");
                return;
            }

            byte[] serialNumber;

            // Input "1122334455667788" is split into "11", "22", … "88", and those eight pieces
            // are converted to bytes. Any exception from either step is reported as bad input.
            try
            {
                //字符型转换为字节型数组
                serialNumber = Utils.StringArrayToByteArray(Utils.StringToStringArray(mTextSetSerialNumber.Text, 2), 8);
            }
            catch (Exception)
            {
                MyMessageBox.ShowError("输入参数错误，请重新输入 !");
                return;
            }

            // Sends exactly 8 bytes starting at serialNumber[0]. On failure the typed text is kept
            // so the user can retry.
            int result = UsbHidHelper.SetReaderSerialNum(0, ref serialNumber[0], 8);
            if (result != UsbHidHelper.DEVICE_ERROR_OK)
            {
              
                WriteLogcat("设置器件序列号失败", result);
                return;
            }

            WriteLogcat("设置器件序列号成功", 0);

        }

        /// <summary>
        /// 设置器件通信地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnSetAddr_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            if (this.mTextSetAddr.Text.Equals(""))
            {
                MyMessageBox.ShowWarning("输入参数不能为空!");
                return;
            }

            byte address = 0;
            try
            {
                // Convert.ToByte parses decimal text and throws for non-numeric input or anything
                // outside 0–255, so "256" or "-1" land in the catch. The box's MaxLength of 3
                // limits input to three characters.
                address = Convert.ToByte(mTextSetAddr.Text);
            }
            catch (Exception)
            {
                MyMessageBox.ShowError("输入参数错误，请重新输入 !");
                return;
            }

            if (address > 255)
            {
                MyMessageBox.ShowError("请重新输入 0 - 255 之间数字 !");
                return;
            }

            int result = UsbHidHelper.SetDevAddress(0, address);
            if (result != UsbHidHelper.DEVICE_ERROR_OK)
            {
               
                WriteLogcat("设置器件通讯地址失败", result);
                return;
            }

            WriteLogcat("设置器件通讯地址成功", 0);
        }

        private void mBtnGetInfo_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            byte length = 0;
            byte[] encrypted = new byte[255];
            // Unlike the other calls, this one takes no leading 0 argument. length receives the
            // reply's byte count, and the 255 passed in is the buffer's capacity.
            int result = UsbHidHelper.GetCopyrightInformations(ref encrypted[0], ref length, (byte)encrypted.Length);
            if (result != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("获取公司版权信息失败", result);
                return;
            }

            WriteLogcat("获取公司版权信息成功", 0);

            //对Buffer里面的值解密
            int datalen = 0;
            byte[] ouput = new byte[255];
            byte[] m_pDesKey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            // Rounds length up to whole 8-byte blocks. Length 20 gives 20/8+1 = 3 blocks covering
            // bytes 0–23, while length 16 gives exactly 2.
            if ((length % 8) != 0)
                datalen = length / 8 + 1;
            else
                datalen = length / 8;

            for (int i = 0; i < datalen; i++)
            {
                // Each call decrypts the 8-byte block at offset 8*i of encrypted into the same
                // offset of ouput, using the 16-byte key. Bytes past length in the last block are
                // trimmed below.
                UsbHidHelper.Triple3DESDecrypt(ref m_pDesKey[0], ref encrypted[8 * i], ref ouput[8 * i]);
            }

            byte[] plain;
            plain = new byte[length];
            // Copying only length bytes drops the tail of the last block, so a 20-byte reply loses
            // the 4 extra decrypted bytes.
            Array.Copy(ouput, 0, plain, 0, length);

            try
            {
                // Encoding.Default turns the bytes into text, so the result depends on the
                // machine's default encoding.
                this.mTextCopyright.Text = Encoding.Default.GetString(plain);
            }
            catch (Exception)
            {
                MyMessageBox.ShowWarning("获取公司版权信息失败");
            }
        }

        /// <summary>
        /// 设置功能中设备通讯模式初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceOperForm_Load(object sender, EventArgs e)
        {
            // Item order matters: index 0 or 1 becomes the mode byte in btn_SetCommMode_Click, so
            // reordering or inserting items changes what is sent.
            this.cb_CommMode.Items.AddRange(new object[] { "明文模式", "密文模式" });
            this.cb_CommMode.SelectedIndex = 0;
        }

        /// <summary>
        /// 设置功能中设备通讯模式设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SetCommMode_Click(object sender, EventArgs e)
        {
            // The list is a DropDownList set to index 0 on Load, so SelectedIndex is 0 or 1 here.
            // It is cast directly to the mode byte.
            byte mode = (byte)this.cb_CommMode.SelectedIndex;

            // The selected mode is sent through ExchangeRandom. This form never reads the mode
            // back, so the combo box only shows what was last chosen.
            int result = UsbHidHelper.ExchangeRandom(0, mode);
            if (result != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("设置通讯模式失败", result);
                return;
            }

            WriteLogcat("设置通讯模式成功", 0);
        }
    }
}

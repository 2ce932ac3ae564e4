/*
 * Writes 4 bytes to, or reads 4 bytes from, a chosen block (9 to 19) through UsbHidHelper's
 * ISO15693 security calls. Each MouseUp handler runs on the UI thread, checks the input, stores
 * the block and data in fields, sets a busy flag under mLockObject and starts a worker thread. The
 * worker makes the device call, logs the result through the owning MainForm and clears the flag.
 * Read results reach the text box through ShowMessage, which moves the update onto the UI thread.
 */
using System;
using System.Windows.Forms;

namespace dravoro
{
    public partial class SecurityCardForm : Form
    {
        public SecurityCardForm(MainForm mainForm)
        {
            mMainForm = mainForm;
            InitializeComponent();
        }

        private void SecurityCardForm_Load(object sender, EventArgs e)
        {
            // Index 0 is a placeholder, so the block handlers treat index 0 as "nothing chosen".
            string noSelected = " --请选择块地址--";
            mCommStartReadBlock.Items.Add(noSelected);
            mCommStartWriteBlock.Items.Add(noSelected);
            // Adds blocks 9 through 19 as decimal text, at indexes 1 through 11.
            for (int i = 0x9; i <= 0x13; ++i)
            {
                mCommStartReadBlock.Items.Add(i.ToString());
                mCommStartWriteBlock.Items.Add(i.ToString());
            }
            mCommStartReadBlock.SelectedIndex = 0;
            mCommStartWriteBlock.SelectedIndex = 0;
        }

        private void mBtnWrite_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            lock (mLockObject)
            {
                // A click is ignored while an earlier write is still running.
                if (mIsWritting) return;
            }
            if (mCommStartWriteBlock.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择块地址！");
                return;
            }
            // Eight characters are taken as four two-character byte strings.
            if (mTextWriteBlock.Text.Trim().Length != 8)
            {
                MyMessageBox.ShowWarning("请输入4字节数据 ！");
                return;
            }
            // Maps the combo index to the block number shown in the list: index 1 gives 9 and
            // index 11 gives 19.
            int iValue = mCommStartWriteBlock.SelectedIndex + 8;
            byte[] data = null;
            try
            {
                string[] stringArray = Utils.StringToStringArray(mTextWriteBlock.Text.Trim(), 2);
                data = Utils.StringArrayToByteArray(stringArray, stringArray.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // The block and data are stored in fields before the thread starts, because the worker
            // reads them from there.
            mWriteBlock = (byte)iValue;
            Array.Copy(data, 0, mWriteStream, 0, 4);
            // Set before the thread starts, so a second click that comes first is ignored.
            lock (mLockObject)
            {
                mIsWritting = true;
            }
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(WriteCardThread));
            thread.Start();
        }

        private void WriteCardThread()
        {
            // The device call receives a reference to the first byte of the four-byte buffer. A
            // failure is logged with flag 1 and a success with flag 0.
            if (UsbHidHelper.ISO15693WriteForSecurity(0, mWriteBlock, ref mWriteStream[0]) != UsbHidHelper.DEVICE_ERROR_OK)
                WriteLogcat("写数据失败", 1);
            else
                WriteLogcat("写数据成功", 0);
            // Clearing the flag after the device call lets the next write click go through.
            lock (mLockObject)
            {
                mIsWritting = false;
            }
        }

        private void WriteLogcat(string logcat, int flag)
        {
            mMainForm.WriteLogcat(logcat, flag);
        }

        private void mBtnRead_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            lock (mLockObject)
            {
                // Like writing: a click is ignored while an earlier read is still running.
                if (mIsReading) return;
            }
            if (mCommStartReadBlock.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择块地址！");
                return;
            }
            mReadBlock = (byte)(mCommStartReadBlock.SelectedIndex + 8);
            lock (mLockObject)
            {
                mIsReading = true;
            }
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ReadThread));
            thread.Start();
        }

        private void ReadThread()
        {
            // A 255-byte buffer is passed with 0xFF as its size. Only the first four bytes are
            // shown.
            byte[] pBlockInfo = new byte[0xFF];
            byte len = 0;
            int ret = UsbHidHelper.ISO15693ReadForSecurity(0, mReadBlock, ref pBlockInfo[0], ref len, 0xFF);
            if (ret != UsbHidHelper.DEVICE_ERROR_OK)
            {
                // On failure the read box is cleared, and the device's return code is passed as
                // the log flag.
                ShowMessage(0, "");
                WriteLogcat("读取数据失败", ret);
            }
            else
            {
                ShowMessage(0, Utils.ByteArrayToString(pBlockInfo, 0, 4));
                WriteLogcat("读取数据成功", 0);
            }
            lock (mLockObject)
            {
                mIsReading = false;
            }
        }

        /// <summary>
        /// Writing is handled in mBtnWrite_MouseUp, so this Click handler has an empty body.
        /// </summary>
        private void mBtnWrite_Click(object sender, EventArgs e)
        {
        }

        private delegate void DelegateShowMessage(int msgWhat, string msg);

        private void ShowMessage(int msgWhat, string msg)
        {
            // A call from a worker thread re-enters this method on the UI thread through a
            // blocking Invoke.
            if (this.InvokeRequired)
            {
                DelegateShowMessage dsm = new DelegateShowMessage(ShowMessage);
                Invoke(dsm, new Object[] { msgWhat, msg });
            }
            else
            {
                try
                {
                    // Only msgWhat 0 is handled, and it fills the read box. Other values change
                    // nothing, and any exception is ignored.
                    if (msgWhat == 0)
                    {
                        mTextReadBlock.Text = msg;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}

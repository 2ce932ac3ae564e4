/*
 * Runs a WinForms page for three device operations: issuing a SAM chip card, writing a 16-byte
 * factory/customer key pair, and reading it back. Issuing runs on a worker thread, and its UI
 * feedback is marshalled back to the form through ShowMessage. The mIsCreate flag, guarded by
 * mLockObject, allows only one issuing run at a time. The get and set handlers refuse to run while
 * that flag is set. Log lines go to the owning MainForm.
 */
using CCWin.SkinControl;
using System;
using System.Threading;
using System.Windows.Forms;

namespace dravoro.FormUI
{
    public partial class SecurityParametersForm : Form
    {
        /// <summary>
        /// Set by the click that starts the issuing thread and cleared when that thread ends; read
        /// or written only under mLockObject.
        /// </summary>
        private Boolean mIsCreate;
        private Object mLockObject = new Object();
        /// <summary>
        /// Shared helper instance that drives the PSAM issuing steps.
        /// </summary>
        private HDPsamHelper mHDPsamHelper = HDPsamHelper.GetInstance();
        private MainForm mMainForm;
        private byte[] m3DesKey = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public SecurityParametersForm(MainForm mainForm)
        {
            InitializeComponent();
            this.mMainForm = mainForm;
        }

        /*发芯片DES SAM卡*/
        private void mBtnCreateChipCard_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release starts issuing; the other handlers here have no such
            // check.
            if (e.Button != MouseButtons.Left)
                return;

            lock (mLockObject)
            {
                if(mIsCreate)
                {
                    // A run is already in progress, so this click is dropped silently.
                    return;
                }
                // Set before the thread starts, so a second click that comes first is refused.
                mIsCreate = true;
            }

            Thread thread = new Thread(new ThreadStart(CreateChipCardThread));
            thread.Start();
        }

        private void CreateChipCardThread()
        {
            // Logging is turned off and exceptions are enabled, so helper failures reach the catch
            // block below.
            mHDPsamHelper.EnableShowLogcat(false);
            mHDPsamHelper.EnableThrowExecption(true);

            bool success = false;
            try
            {
                // Because && short-circuits, the second call runs only when the first returns -2.
                // Any other result from the first call goes on to the key updates.
                if (mHDPsamHelper.GenerateAuthenticationData(0) == -2 && mHDPsamHelper.GenerateAuthenticationData(1) != 0)
                {
                    ShowMessage(1, "初始化失败!");
                }
                else
                {
                    // The chain stops at the first step that returns false, leaving success false.
                    // In that case no message is shown.
                    success = mHDPsamHelper.UpdatePsamTransferKey() //写传输密钥
                        && mHDPsamHelper.UpdatePasmLabelMasterKey() //写主控密钥
                        && mHDPsamHelper.UpdatePsamSecurityCardMasterKey()
                        && mHDPsamHelper.UpdatePsamDDFMasterKey()
                        && mHDPsamHelper.UpdatePsamB4Key()
                        && mHDPsamHelper.UpdatePsamMFMasterKey();
                }
            }
            catch (Exception e)
            {
                ShowMessage(1, "发芯片失败!");
            }

            if (success)
            {
                ShowMessage(0, "发芯片成功!");
            }

            // Cleared only after any message has been handled, because ShowMessage blocks on
            // Invoke. This keeps the other buttons locked until then.
            lock (mLockObject)
            {
                mIsCreate = false;
            }

        }
        private delegate void DelegateShowMessage(int msgWhat, String msg);

        /// <summary>
        /// Type 0 shows a warning box (used for success), type 1 shows an error box, and any other
        /// value shows nothing.
        /// </summary>
        private void ShowMessage(int msgWhat, String msg)
        {
            if (this.InvokeRequired)
            {
                DelegateShowMessage delegateShowMessage = new DelegateShowMessage(ShowMessage);
                // Invoke is synchronous, so the worker thread waits until the UI-thread call
                // returns.
                this.Invoke(delegateShowMessage, new object[] { msgWhat, msg });
                return;
            }

            try
            {
                switch (msgWhat)
                {
                    case 0:
                        MyMessageBox.ShowWarning(msg);
                        break;
                    case 1:
                        MyMessageBox.ShowError(msg);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {

            }
        }

        private void mBtnSetFacCode_MouseUp(object sender, MouseEventArgs e)
        {
            // This only checks the flag and does not set it, so it merely refuses to run while
            // issuing is in progress.
            lock (mLockObject)
            {
                if (mIsCreate)
                {
                    WriteLogcat("正在发芯片，请稍等 ....", 0);
                    return;
                }
            }

            byte[] factoryCode = new byte[16];
            // Each key must be exactly 16 characters after trimming. The designer also caps these
            // boxes at 16 characters.
            if (mTextSetCode.Text.Trim().Length != 16)
            {
                MyMessageBox.ShowWarning("请输入8字节厂商密钥!");
                return;
            }
            if (mTextSetUserCode.Text.Trim().Length != 16)
            {
                MyMessageBox.ShowWarning("请输入8字节客户密钥!");
                return;
            }
            try
            {
                // The text is split into two-character pieces, for example "0011223344556677"
                // becomes eight pieces, "00" through "77". These become eight bytes. The factory
                // key fills bytes 0–7 of the buffer and the customer key fills bytes 8–15.
                string[] getCode = Utils.StringToStringArray(mTextSetCode.Text.Trim(), 2);
                Array.Copy(Utils.StringArrayToByteArray(getCode, getCode.Length), 0, factoryCode, 0, 8);

                string[] getUserCode = Utils.StringToStringArray(mTextSetUserCode.Text.Trim(), 2);
                Array.Copy(Utils.StringArrayToByteArray(getUserCode, getUserCode.Length), 0, factoryCode, 8, 8);
            }
            catch (Exception ex)
            {
                MyMessageBox.ShowWarning("请输入16进制数字！");
                return;
            }

            // Passing factoryCode[0] by ref hands the native call the start of the 16-byte buffer.
            int retval = UsbHidHelper.ISO693SETFactoyParam(0, ref factoryCode[0], 16);
            if (retval != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("设置厂商密钥失败", retval);
                return;
            }
            WriteLogcat("设置厂商密钥成功", 0);
        }

        private void mBtnGetFacCode_MouseUp(object sender, MouseEventArgs e)
        {
            lock (mLockObject)
            {
                if (mIsCreate)
                {
                    WriteLogcat("正在发芯片，请稍等 ....", 0);
                    return;
                }
            }

            byte paramLength = 0;
            byte[] factoryCode = new byte[16];
            // The device fills up to 16 bytes into the buffer. The first 8 are shown as the
            // factory key and the last 8 as the customer key.
            int retval = UsbHidHelper.ISO693GETFactoyParam(0, ref factoryCode[0], ref paramLength, 16);
            if (retval != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("获取密钥失败", retval);
                return;
            }

            mTextGetCode.Text = Utils.ByteArrayToString(factoryCode, 0, 8);
            mTextGetUserCode.Text = Utils.ByteArrayToString(factoryCode, 8, 8);
            WriteLogcat("获取密钥成功", 0);
        }

        private void WriteLogcat(String logcat, int flag)
        {
            // Forwards to the main form's log, where flag carries the device return code or 0.
            mMainForm.WriteLogcat(logcat, flag);
        }
    }
}

/*
 * Windows form that writes a decimal card number into two consecutive tag blocks and reads it
 * back, one card at a time or as a batch. Button handlers on the UI thread check the combo-box
 * choices, fill the shared mUserCardBean and start a worker thread. Each worker calls
 * PsamCpuReset, then ISO15693SM7InitUserTagIssue, then writes or reads blocks blockAddr and
 * blockAddr + 1. The flags mIsRunning, mIsReadding and mIsAuto are guarded by mLockObject and keep
 * the operations from overlapping. Workers reach the UI only through Invoke-based helpers. Batch
 * mode polls the reader for a new card serial and issues increasing numbers until it is stopped, a
 * call fails, or the mode's largest number has been issued; its finally block then restores the
 * UI.
 */
using CCWin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using dravoro.Static;

namespace dravoro
{
    /* UID 卡片授权 */
    public partial class UserCardForm : Form
    {
        /// <summary>
        /// Owner form; every log line from this form goes through its WriteLogcat.
        /// </summary>
        MainForm mMainForm;

        /// <summary>
        /// Guards the four state flags, which both the UI thread and the worker threads read and
        /// write.
        /// </summary>
        object mLockObject = new Object(); // 成员变量锁对象
        private bool mIsRunning;           // 发卡程序正在运行
        private bool mIsReadding;          // 读卡程序正在运行
        private bool mIsAuto;              // 自动发卡程序正在运行
        private bool mIsClosing;           // 主线程关闭程序

        /// <summary>
        /// Shared by the write and read paths: the button handlers set startByte, blockAddr and
        /// wgMode before starting a thread, and the workers read them. userCardID is the byte
        /// buffer that gets written to the card.
        /// </summary>
        private UserCardBean mUserCardBean = new UserCardBean();  // 卡信息
        /// <summary>
        /// Used only by CreatePsamSubCard.
        /// </summary>
        private HDPsamHelper mHDPsamHelper = HDPsamHelper.GetInstance();
        /// <summary>
        /// Device address passed to every UsbHidHelper call in this form.
        /// </summary>
        private byte mAddr = 0;
        private byte mBeepSetTime = 5; //蜂鸣器响一声的时间

        /// <summary>
        /// Validated starting number; each single or batch run copies it into
        /// mICodeUserCurrentCardUID before it starts.
        /// </summary>
        private ulong mICodeUserCardInitUID;    // iCode用户卡UID初始化后
        private ulong mICodeUserCurrentCardUID; // iCode用户卡UID实时值
        /// <summary>
        /// Upper limit for the selected Wiegand mode; batch mode stops once the current number
        /// passes it.
        /// </summary>
        private ulong mICodeUserCardMaxUID;     // 维根模式的最大卡号

        public UserCardForm(MainForm mainForm)
        {
            mMainForm = mainForm;
            InitializeComponent();
        }

        /* 入口参数检测 */
        private bool InitICodeUserCardParameters()
        {
            // 卡号验证 ---------------------------------------------------------------------
            if (mTextUserUID.Text.Trim().Equals(""))
            {
                // Each check returns false after showing a warning, so callers only need to test
                // the result; index 0 of every combo box is the placeholder prompt.
                MyMessageBox.ShowWarning("请输入用户卡卡号 ！");
                return false;
            }

            if (mComWgMode.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择维根模式 ！");
                return false;
            }

            if (mCom15693BlockAddr.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择块地址 ！");
                return false;
            }

            if (mCom15693StartByte.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择起始字节 ！");
                return false;
            }

            // Combo indexes are turned into card values by removing the placeholder offset.
            // Example: start-byte index 1 gives byte 0, block index 1 (item "10") gives block 10,
            // and mode index 2 (WG34) gives mode 1.
            mUserCardBean.startByte = (byte)(mCom15693StartByte.SelectedIndex - 1);
            mUserCardBean.blockAddr = (byte)(mCom15693BlockAddr.SelectedIndex + 9);
            mUserCardBean.wgMode = (byte)(mComWgMode.SelectedIndex - 1);

            int wgBtyes = 0;
            ulong wgMax = 0;
            ulong curCardValue = 0;

            // 判断输入卡号值是否合法
            try
            {
                // Convert.ToUInt64 throws on empty, non-digit, negative or too-large text, and
                // each of these is reported as a format error.
                curCardValue = Convert.ToUInt64(mTextUserUID.Text.Trim());
            }
            catch (Exception)
            {
                MyMessageBox.ShowWarning("卡号输入错误，请输入10进制数字 ！");
                return false;
            }

            // wgBytes is the number of big-endian bytes the number takes on the card. wgMax is the
            // largest value those bytes can hold for the mode; for WG66 it is 2305843009213693951,
            // the same value shown in mLabMaxVal.
            switch (mUserCardBean.wgMode)
            {
                case 0: // WG26
                    wgBtyes = 3;
                    wgMax = 0xFFFFFF;
                    break;
                case 1: // WG34
                    wgBtyes = 4;
                    wgMax = 0xFFFFFFFF;
                    break;
                case 2: // WG42
                    wgBtyes = 5;
                    wgMax = 0x0000FFFFFFFFFF;
                    break;
                case 3: // WG50
                    wgBtyes = 6;
                    wgMax = 0xFFFFFFFFFFFF;
                    break;
                case 4: // WG58
                    wgBtyes = 7;
                    wgMax = 0xFFFFFFFFFFFFFF;
                    break;
                case 5: // WG66
                    wgBtyes = 8;
                    wgMax = 0x1FFFFFFFFFFFFFFF;
                    break;
            }

            // The number is checked against the mode's limit. Example: in WG26 the limit is
            // 0xFFFFFF = 16777215, so 16777216 is rejected.
            if (curCardValue > wgMax)
            {
                MyMessageBox.ShowWarning("卡号输入错误，请输入0 - " + wgMax + "之间数字 ！");
                return false;
            }

            mUserCardBean.wgBytes = (byte)wgBtyes;
            mICodeUserCardInitUID = curCardValue;
            mICodeUserCardMaxUID = wgMax;

            return true;
        }

        /* 发卡 */
        private void mBtnCreateUserCard_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release starts issuing. If a read, a single issue or a batch is
            // already in progress, the click is ignored; a running batch also shows a notice.
            if (e.Button != MouseButtons.Left) return;
            lock (mLockObject)
            {
                if (mIsReadding) return;
                if (mIsRunning) return;
                if (mIsAuto)
                {
                    MyMessageBox.ShowMessage("自动发卡程序正在运行, 请停止...");
                    return;
                }
            }

            // Validation shows message boxes, so it runs on the UI thread outside the lock, and it
            // fills mUserCardBean before the worker reads it.
            if (!InitICodeUserCardParameters()) return;
            // The worker writes this exact number; it is only advanced after a successful write.
            mICodeUserCurrentCardUID = mICodeUserCardInitUID;

            // Set before the thread starts, so a click that comes first is refused.
            lock (mLockObject) mIsRunning = true; // 进入运行
            Thread thread = new Thread(new ThreadStart(CreateUserCardThread));
            thread.Start();
        }

        /* 发卡线程 */
        private void CreateUserCardThread()
        {
            // These are set again inside the try, so a run never reuses buffers from an earlier
            // one.
            int result = 0;
            byte[] ICPSAMResult = new byte[255];
            byte ICPSAMResultLength = 0;

            // STEP 1: 更新UID
            try
            {
                result = 0;
                ICPSAMResult = new byte[255];
                ICPSAMResultLength = 0;

                // 复位PSAM     ----------------------------------------
                result = UsbHidHelper.PsamCpuReset(mAddr, ref ICPSAMResult[0], ref ICPSAMResultLength, 255);
                // A failed reset means no authentication card is present, and the user is told so
                // with a warning instead of a log line.
                if (result != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    ShowMessage(Static.StaticValue.WHAT_MSG_SHOW_INFO_MESSAGE, "未检测到鉴别卡，请插入鉴别卡！");
                    return; // 退出 
                }

                WriteLogcat("正在发卡, 请稍等...", 0);
                // Must succeed before the secure block writes; any failure returns early, and the
                // finally block still clears mIsRunning.
                result = UsbHidHelper.ISO15693SM7InitUserTagIssue(mAddr);
                if (result != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat("发卡失败", result);
                    return; // 退出 
                }

                // 整合数据
                byte[] internal_usercard = new byte[8] {
                        (byte)(((mICodeUserCurrentCardUID) >> 56) & 0xFF),
                        (byte)(((mICodeUserCurrentCardUID) >> 48) & 0xFF),
                        (byte)(((mICodeUserCurrentCardUID) >> 40) & 0xFF),
                        (byte)(((mICodeUserCurrentCardUID) >> 32) & 0xFF),
                        (byte)(((mICodeUserCurrentCardUID) >> 24) & 0xFF),
                        (byte)(((mICodeUserCurrentCardUID) >> 16) & 0xFF),
                        (byte)(((mICodeUserCurrentCardUID) >> 8)  & 0xFF),
                        (byte)(((mICodeUserCurrentCardUID))       & 0xFF),
                    };

                // 整合数据
                // 后  面: CSN
                Array.Copy(internal_usercard, 8 - mUserCardBean.wgBytes, mUserCardBean.userCardID, mUserCardBean.startByte, mUserCardBean.wgBytes);

                // Bytes 0-3 of userCardID go to blockAddr and bytes 4-7 to the next block. The
                // start-byte list built in ChangeParameters keeps startByte + wgBytes within those
                // 8 bytes.
                result = UsbHidHelper.ISO15693WriteForSecurity(mAddr, mUserCardBean.blockAddr, ref mUserCardBean.userCardID[0]);
                if (result != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat("发卡失败", result);
                    return;
                }

                WriteLogcat("正在发卡, 请稍等...", 0);
                result = UsbHidHelper.ISO15693WriteForSecurity(mAddr, (byte)(mUserCardBean.blockAddr + 1), ref mUserCardBean.userCardID[4]);
                if (result != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat("发卡失败", result); return;
                }

                // The number only advances after both blocks are written, so a failed card can be
                // retried with the same number.
                mICodeUserCurrentCardUID += 1;
                string strUid = mICodeUserCurrentCardUID + "";
                // Puts the next number in the input box so the next click issues the following
                // card.
                mTextUserUID.Invoke(new Action(() =>
                {
                    mTextUserUID.Text = strUid;
                }));

                // Sets the same text through ShowMessage, which does nothing once the form has
                // started closing.
                ShowMessage(StaticValue.WHAT_MSG_SET_TEXT_UID, strUid);
                WriteLogcat(DateTime.Now.ToString() + " 发卡成功！", 0);
                UsbHidHelper.ControlBuzzerTest(mAddr, mBeepSetTime, 1); // 蜂鸣器响
            }
            finally
            {
                // Runs on every exit path, including early returns and exceptions, so the issue
                // button becomes usable again.
                lock (mLockObject) mIsRunning = false; // 退出运行
            }
        }

        /* 芯片发卡 ----------------------------------------  */
        private bool CreatePsamSubCard()
        {
            // Turning on exceptions lets a helper failure reach the catch below as one "chip issue
            // failed" warning; helpers that return false stop the sequence without a message.
            mHDPsamHelper.EnableShowLogcat(false);     // 关闭日志
            mHDPsamHelper.EnableThrowExecption(true);  // 使能异常

            try
            {
                // 修改鉴别口令P
                if (mHDPsamHelper.GenerateAuthenticationData(0) == -2
                    && mHDPsamHelper.GenerateAuthenticationData(1) != 0)
                {
                    ShowMessage(StaticValue.WHAT_MSG_SHOW_INFO_MESSAGE, "初始化失败");
                    return false;
                }

                // 修改传输密钥
                if (!mHDPsamHelper.UpdatePsamTransferKey()) return false;

                // 修改卡片厂家密钥K
                if (!mHDPsamHelper.UpdatePasmLabelMasterKey()) return false;

                // 修改安全认证1 
                if (!mHDPsamHelper.UpdatePsamSecurityCardMasterKey()) return false;

                // 修改交易认证 
                if (!mHDPsamHelper.UpdatePsamDDFMasterKey()) return false;

                // 修改TYPEB鉴权 
                if (!mHDPsamHelper.UpdatePsamB4Key()) return false;

                // 修改Mifare安全分区 
                if (!mHDPsamHelper.UpdatePsamMFMasterKey()) return false;
            }
            catch (Exception)
            {
                ShowMessage(StaticValue.WHAT_MSG_SHOW_INFO_MESSAGE, "发芯片失败！");
                return false;
            }

            return true;
        }

        private delegate void DelegateShowMessage(int msgWhat, string msg);
        private void ShowMessage(int msgWhat, string msg)
        {
            // From a worker thread the call is marshalled with a blocking Invoke, unless closing
            // has begun, in which case the message is dropped.
            if (this.InvokeRequired == true)
            {
                lock (mLockObject)
                {
                    if (mIsClosing) return;
                }

                // 当前处于非UI线程，则不能直接更新UI，否则会抛出异常
                var d = new DelegateShowMessage(ShowMessage);
                this.Invoke(d, msgWhat, msg);
            }
            else
            {
                try
                {
                    // Runs on the UI thread; a msgWhat value not listed here is ignored, and
                    // exceptions from the UI update are swallowed.
                    switch (msgWhat)
                    {
                        case StaticValue.WHAT_MSG_SHOW_INFO_MESSAGE: // 文本框
                            MyMessageBox.ShowWarning(msg);
                            break;
                        case StaticValue.WHAT_MSG_SET_TEXT_UID: // 文本框
                            mTextUserUID.Text = msg;
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /* 写异常信息 */
        private void WriteLogcat(string logcat, int flag)
        {
            mMainForm.WriteLogcat(logcat, flag);
        }

        /* 初始化选择模块 */
        private void UserCardForm_Load(object sender, EventArgs e)
        {
            // Item positions are significant: InitICodeUserCardParameters subtracts 1 from the
            // selected index to get the mode number, so the order must match its switch.
            string[] wgModes = {" --请选择维跟模式--",
                                "WG26",
                                "WG34",
                                "WG42",
                                "WG50",
                                "WG58",
                                "WG66" };
            mComWgMode.Items.AddRange(wgModes);
            // Setting index 2 (WG34) raises SelectedIndexChanged, which fills the start-byte list
            // through ChangeParameters.
            mComWgMode.SelectedIndex = 2;

            mCom15693BlockAddr.Items.Add(" --请选择块地址--");
            // Adds items "10" to "16"; selected index i maps back to block i + 9, so the highest
            // pair written is blocks 16 and 17.
            for (int i = 10; i < 17; i++)
            {
                mCom15693BlockAddr.Items.Add(i + "");
            }
            mCom15693BlockAddr.SelectedIndex = 1;

            // Non-admin users cannot see the mode, block and start-byte choices and so use the
            // defaults set above.
            panel1.Visible = GlobalValue.mIsAdmin;
            mLabMaxVal.Visible = GlobalValue.mIsAdmin;
        }

        /* 模式设置 */
        private void mComWgMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sel = mComWgMode.SelectedIndex;
            // Choosing the placeholder leaves the previous start-byte list and range label in
            // place.
            if (sel == 0)
            {
                return;
            }
            ChangeParameters(sel);
        }

        /* 参数变化  */
        private void ChangeParameters(int sel)
        {
            mCom15693StartByte.Items.Clear();
            mCom15693StartByte.Items.Add(" --请选择起始字节--");
            // Mode index sel uses sel + 2 bytes, so allowed start bytes run from 0 to 6 - sel and
            // the number always ends within byte 7. Example: WG26 (sel 1) allows 0-5, and WG66
            // (sel 6) allows only 0.
            int maxByte = 8 - sel - 1;
            for (int i = 0; i < maxByte; i++)
            {
                mCom15693StartByte.Items.Add(i + "");
            }
            mCom15693StartByte.SelectedIndex = 1;

            // 判断输入卡号值是否合法
            switch (sel)
            {
                // MaxLength is the digit count of each mode's maximum (16777215 has 8 digits). The
                // full range check is still done by InitICodeUserCardParameters.
                case 1: // WG26
                    mLabMaxVal.Text = "取值范围 (0 - 16777215)";
                    mTextUserUID.MaxLength = 8;
                    break;
                case 2: // WG34
                    mLabMaxVal.Text = "取值范围 (0 - 4294967295)";
                    mTextUserUID.MaxLength = 10;
                    break;
                case 3: // WG42
                    mLabMaxVal.Text = "取值范围 (0 - 1099511627775)";
                    mTextUserUID.MaxLength = 13;
                    break;
                case 4: // WG50
                    mLabMaxVal.Text = "取值范围 (0 - 281474976710655)";
                    mTextUserUID.MaxLength = 15;
                    break;
                case 5: // WG58
                    mLabMaxVal.Text = "取值范围 (0 - 72057594037927935)";
                    mTextUserUID.MaxLength = 17;
                    break;
                case 6: // WG66
                    mLabMaxVal.Text = "取值范围 (0 - 2305843009213693951)";
                    mTextUserUID.MaxLength = 19;
                    break;
            }
        }

        /* 窗体关闭 */
        private void UserCardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set first so that ShowMessage calls from workers stop marshalling to a form that is
            // closing.
            lock (mLockObject) mIsClosing = true;
            CloseAllThread();
        }

        /* 关闭线程 */
        public void CloseAllThread()
        {
            lock (mLockObject)
            {
                // Clearing mIsAuto makes the batch loop exit at its next check; the short sleep
                // gives it a moment to see the change.
                mIsAuto = false;
            }

            System.Threading.Thread.Sleep(30);
        }

        /* 读卡 */
        private void mBtnReadCard_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            lock (mLockObject)
            {
                if (mIsReadding) return;
                if (mIsRunning) return;
                if (mIsAuto)
                {
                    MyMessageBox.ShowMessage("自动发卡程序正在运行, 请停止...");
                    return;
                }
            }

            // Reading repeats the selection checks but skips number validation, because no number
            // is entered for a read.
            if (mComWgMode.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择维根模式 ！");
                return;
            }

            if (mCom15693BlockAddr.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择块地址 ！");
                return;
            }

            if (mCom15693StartByte.SelectedIndex == 0)
            {
                MyMessageBox.ShowWarning("请选择起始字节 ！");
                return;
            }

            // Same index-to-value mapping as InitICodeUserCardParameters, so a card is read with
            // the layout it was written with.
            mUserCardBean.startByte = (byte)(mCom15693StartByte.SelectedIndex - 1);
            mUserCardBean.blockAddr = (byte)(mCom15693BlockAddr.SelectedIndex + 9);
            mUserCardBean.wgMode = (byte)(mComWgMode.SelectedIndex - 1);

            lock (mLockObject) mIsReadding = true; // 进入运行
            Thread thread = new Thread(new ThreadStart(ReadCardThread));
            thread.Start();
        }

        /* 读卡线程 */
        private void ReadCardThread()
        {
            int result = 0;
            byte[] cardData = new byte[255];                      // 卡数据
            byte[] ICPSAMResult = new byte[255];                  // 响应
            byte ICPSAMResultLength = 0;                          // 响应数据长度
            int wgBtyes = 0;
            ulong curCardValue = 0;

            try
            {
                result = 0;
                cardData = new byte[255];                      // 卡数据
                ICPSAMResult = new byte[255];                  // 响应
                ICPSAMResultLength = 0;                          // 响应数据长度

                // 复位PSAM     ----------------------------------------
                result = UsbHidHelper.PsamCpuReset(mAddr, ref ICPSAMResult[0], ref ICPSAMResultLength, 255);
                if (result != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    ShowMessage(Static.StaticValue.WHAT_MSG_SHOW_INFO_MESSAGE, "未检测到鉴别卡，请插入鉴别卡！");
                    return; // 退出 
                }

                WriteLogcat("正在读卡, 请稍等...", 0);
                result = UsbHidHelper.ISO15693SM7InitUserTagIssue(mAddr);
                if (result != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat("读卡失败", result);
                    return; // 退出 
                }

                // 读取块标签的UID
                result = UsbHidHelper.ISO15693ReadForSecurity(mAddr, mUserCardBean.blockAddr, ref ICPSAMResult[0], ref ICPSAMResultLength, 255);
                if (result != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat("读卡失败", result);
                    return;
                }
                Array.Copy(ICPSAMResult, 0, cardData, 0, 4);

                // 读取块标签的UID
                result = UsbHidHelper.ISO15693ReadForSecurity(mAddr, (byte)(mUserCardBean.blockAddr + 1), ref ICPSAMResult[0], ref ICPSAMResultLength, 255);
                if (result != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    WriteLogcat("读卡失败", result);
                    return;
                }
                Array.Copy(ICPSAMResult, 0, cardData, 4, 4);

                // Beep length 2 for a read, compared with mBeepSetTime for a successful issue.
                UsbHidHelper.ControlBuzzerTest(mAddr, 2, 1); // 蜂鸣器响

                wgBtyes = 0;
                curCardValue = 0;
                // wgBytes is computed here from wgMode, because mUserCardBean.wgBytes is only set
                // by the write-side validation.
                switch (mUserCardBean.wgMode)
                {
                    case 0: // WG26
                        wgBtyes = 3;
                        break;
                    case 1: // WG34
                        wgBtyes = 4;
                        break;
                    case 2: // WG42
                        wgBtyes = 5;
                        break;
                    case 3: // WG50
                        wgBtyes = 6;
                        break;
                    case 4: // WG58
                        wgBtyes = 7;
                        break;
                    case 5: // WG66
                        wgBtyes = 8;
                        break;
                }

                // Rebuilds the big-endian number. Example: WG34 at start byte 0 with bytes 49 96
                // 02 D2 gives ((0x49 × 256 + 0x96) × 256 + 0x02) × 256 + 0xD2 = 1234567890.
                curCardValue = cardData[mUserCardBean.startByte];
                for (int i = mUserCardBean.startByte + 1; i < mUserCardBean.startByte + wgBtyes; i++)
                {
                    curCardValue <<= 8;
                    curCardValue += cardData[i];
                }
                WriteLogcat("读卡成功", 0);
                ShowUID(curCardValue + "");
            }
            finally
            {
                // Cleared in finally so a failed read does not block later reads or issues.
                lock (mLockObject) mIsReadding = false; // 退出运行
            }
        }

        /* 文本更新 */
        private delegate void DelegateShowUID(string uid);
        /// <summary>
        /// Marshals to the UI thread with a blocking Invoke; unlike ShowMessage, it has no check
        /// for a closing form.
        /// </summary>
        private void ShowUID(string uid)
        {
            // 判断是否在主UI线程里
            if (this.InvokeRequired == true)
            {
                // 当前处于非UI线程，则不能直接更新UI，否则会抛出异常
                var d = new DelegateShowUID(ShowUID);
                this.Invoke(d, uid);
            }
            else
            {
                try
                {
                    mTextReadUID.Text = uid;
                }
                catch (Exception)
                {
                }
            }
        }

        /* 批量发卡 */
        private void mBtnAutoWriteCard_MouseUp(object sender, MouseEventArgs e)
        {
            // The button toggles batch mode: the first click validates input and starts the
            // thread, the next click clears mIsAuto. Everything runs under the lock, so the worker
            // cannot test mIsAuto halfway through the switch.
            lock (mLockObject)
            {
                if (mIsReadding) return;
                if (mIsRunning) return;

                // 判断运行状态
                if (!mIsAuto)
                {
                    // 参数检测
                    if (!InitICodeUserCardParameters()) return;

                    // The batch starts from the validated number; the input box is disabled so the
                    // shown number cannot be edited while the worker advances it.
                    mICodeUserCurrentCardUID = mICodeUserCardInitUID;

                    // 进入自动时
                    mIsAuto = true;

                    // UI反馈
                    mBtnAutoWriteCard.ForeColor = Color.Red;
                    mBtnAutoWriteCard.Text = "停止发卡";

                    mTextUserUID.Enabled = false;

                    Thread mThreadAutoWriteCard = new Thread(new ThreadStart(AutoWriteCardThread));
                    mThreadAutoWriteCard.Start();
                }
                else
                {
                    mIsAuto = false;
                }
            }
        }


        /* 批量发卡 */
        private void mBtnAutoWriteCard_Click(object sender, EventArgs e)
        {
        }

        /* 批量发卡模式线程 */
        private void AutoWriteCardThread()
        {
            // buffer is reused for both the card serial and the PSAM reset reply; sn holds the
            // serial of the last card that was issued.
            int result = 0;
            byte bufferLength = 0, category = 0;
            byte[] buffer = new byte[255];
            byte[] sn = new byte[32];

            WriteLogcat("进入自动发卡模式 ...", 1);

            try
            {
                // Sets work mode 0 once before polling; if it fails, the batch ends and the UI is
                // restored in finally.
                result = UsbHidHelper.SetWorkmode(mAddr, 0); // 读写模式
                if (result != UsbHidHelper.DEVICE_ERROR_OK)
                {
                    ShowMessage(StaticValue.WHAT_MSG_SHOW_INFO_MESSAGE, "连接设备失败！");
                    return;
                }

                while (true)
                {
                    lock (mLockObject)
                    {
                        if (!mIsAuto) break; // 退出
                    }

                    // Polls for a card. A lost connection ends the batch. Any other error means no
                    // usable card, so the thread waits about 750 ms, checking mIsAuto every 15 ms,
                    // then polls again.
                    result = UsbHidHelper.GetModuleSupportCardUID(mAddr, ref buffer[0], ref bufferLength, ref category, 255);
                    if (result != UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        if (result == UsbHidHelper.DEVICE_ERROR_NO_CONNECT)
                        {
                            WriteLogcat("设备已拔开, 请重新连接！", 1);
                            ShowMessage(StaticValue.WHAT_MSG_SHOW_INFO_MESSAGE, "设备已拔开, 请重新连接！");
                            break;
                        }

                        // 检测50*15 == 750ms
                        for (int i = 0; i < 50; i++)
                        {
                            lock (mLockObject)
                            {
                                if (!mIsAuto) return; // 安全退出
                            }
                            Thread.Sleep(15);
                        }
                        continue;
                    }

                    // A card with the same serial as the last issued one is still on the reader,
                    // so nothing is written until it is replaced. A zero bufferLength also counts
                    // as a match.
                    if (IsSame(buffer, 0, sn, 0, bufferLength))
                    {
                        WriteLogcat("请替换卡片 ...", 1);

                        // 检测50*15 == 750ms
                        for (int i = 0; i < 50; i++)
                        {
                            lock (mLockObject)
                            {
                                if (!mIsAuto) return; // 安全退出
                            }
                            Thread.Sleep(15);
                        }
                        continue;
                    }

                    // 进入发卡程序
                    WriteLogcat("检测到卡片, 正在发卡，请稍等 ...", 0);
                    // The serial is saved before the PSAM reset, which overwrites buffer and
                    // bufferLength.
                    Array.Copy(buffer, 0, sn, 0, bufferLength); // 保存当前卡号

                    // 通道1 
                    {
                        // Inside this plain block, break leaves the while loop, so any failure
                        // ends the whole batch and finally restores the UI.
                        result = UsbHidHelper.PsamCpuReset(mAddr, ref buffer[0], ref bufferLength, 255);
                        if (result != UsbHidHelper.DEVICE_ERROR_OK)
                        {
                            ShowMessage(Static.StaticValue.WHAT_MSG_SHOW_INFO_MESSAGE, "未检测到鉴别卡，请插入鉴别卡！");
                            break; // 退出 
                        }

                        result = UsbHidHelper.ISO15693SM7InitUserTagIssue(mAddr);
                        if (result != UsbHidHelper.DEVICE_ERROR_OK)
                        {
                            WriteLogcat("发卡失败", result);
                            break;
                        }

                        // 整合数据
                        byte[] internal_usercard = new byte[8] {
                            (byte)(((mICodeUserCurrentCardUID) >> 56) & 0xFF),
                            (byte)(((mICodeUserCurrentCardUID) >> 48) & 0xFF),
                            (byte)(((mICodeUserCurrentCardUID) >> 40) & 0xFF),
                            (byte)(((mICodeUserCurrentCardUID) >> 32) & 0xFF),
                            (byte)(((mICodeUserCurrentCardUID) >> 24) & 0xFF),
                            (byte)(((mICodeUserCurrentCardUID) >> 16) & 0xFF),
                            (byte)(((mICodeUserCurrentCardUID) >> 8)  & 0xFF),
                            (byte)(((mICodeUserCurrentCardUID))       & 0xFF),
                        };

                        // 整合数据
                        // 后  面: CSN
                        Array.Copy(internal_usercard, 8 - mUserCardBean.wgBytes, mUserCardBean.userCardID, mUserCardBean.startByte, mUserCardBean.wgBytes);

                        WriteLogcat("检测到卡片, 正在发卡，请稍等 ...", 0);

                        result = UsbHidHelper.ISO15693WriteForSecurity(mAddr, mUserCardBean.blockAddr, ref mUserCardBean.userCardID[0]);
                        if (result != UsbHidHelper.DEVICE_ERROR_OK)
                        {
                            WriteLogcat("发卡失败", result);
                            break;
                        }

                        // A stop request is also honoured between the two block writes.
                        lock (mLockObject)
                        {
                            if (!mIsAuto) break; // 退出
                        }

                        WriteLogcat("检测到卡片, 正在发卡，请稍等 ...", 0);
                        result = UsbHidHelper.ISO15693WriteForSecurity(mAddr, (byte)(mUserCardBean.blockAddr + 1), ref mUserCardBean.userCardID[4]);
                        if (result != UsbHidHelper.DEVICE_ERROR_OK)
                        {
                            WriteLogcat("发卡失败", result);
                            break;
                        }

                        // The number advances only after both blocks of this card are written, so
                        // every card gets a different number.
                        mICodeUserCurrentCardUID += 1;
                        string uid = mICodeUserCurrentCardUID + "";

                        ShowMessage(StaticValue.WHAT_MSG_SET_TEXT_UID, uid);
                        WriteLogcat(DateTime.Now.ToString() + " 发卡成功！", 0);
                        UsbHidHelper.ControlBuzzerTest(mAddr, mBeepSetTime, 1); // 蜂鸣器响

                        // The mode's largest number is issued: the next one would not fit.
                        if (mICodeUserCurrentCardUID > mICodeUserCardMaxUID) break; // 退出

                        // 检测100*15 == 1500ms
                        for (int i = 0; i < 100; i++)
                        {
                            lock (mLockObject)
                            {
                                if (!mIsAuto) return; // 安全退出
                            }
                            Thread.Sleep(15);
                        }
                    }
                }
            }
            finally
            {
                // Runs on every exit (stop click, form close, device loss or failure), so the
                // button text, colour and input box are always restored.
                ProcessStopAutoThread();
            }
        }

        /*处理批量发卡线程的回收工作*/
        private delegate void DelegateProcessStopAutoThread();
        /// <summary>
        /// Re-calls itself through Invoke to reach the UI thread; exceptions, such as Invoke on a
        /// disposed form during close, are swallowed.
        /// </summary>
        private void ProcessStopAutoThread()
        {
            try
            {
                // 判断是否在主UI线程里
                if (this.InvokeRequired == true)
                {
                    // 当前处于非UI线程，则不能直接更新UI，否则会抛出异常
                    var d = new DelegateProcessStopAutoThread(ProcessStopAutoThread);
                    this.Invoke(d);
                }
                else
                {
                    // 退出自动时
                    mIsAuto = false;
                    mBtnAutoWriteCard.Text = "批量发卡";
                    mBtnAutoWriteCard.ForeColor = Color.White;

                    mTextUserUID.Enabled = true;

                    // 写异常信息 
                    WriteLogcat("退出批量发卡模式 ...", 1);
                }
            }
            catch (Exception)
            {
            }
            return;
        }

        /* 内容是否相同 */
        private bool IsSame(byte[] desc1, int startbyte, byte[] desc2, int startbyte1, int length)
        {
            // Compares length bytes from each start offset; a length of 0 returns true.
            for (int i = 0; i < length; i++)
            {
                if (desc1[startbyte + i] != desc2[startbyte1 + i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}

/*
 * Edits a card module's automatic work parameters and its work mode, moving values between the
 * form's controls and the device through UsbHidHelper. InitParameters packs the controls into a
 * 41-byte record in mParameters: 12 header bytes followed by a 29-byte key block.
 * mBtnSetParam_Click sends that record, and mBtnGetParam_Click unpacks the same offsets back into
 * the controls. ChangeParameters rebuilds the start-byte lists whenever the WG mode changes, so
 * the WG mode must be selected before any start-byte index is set. Setting Checked in code raises
 * CheckedChanged but not Click, so after such changes the Click handlers are called directly to
 * bring the dependent controls up to date.
 */
using CCWin;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Text.RegularExpressions;

namespace dravoro
{
    public partial class WorkParametersForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owner form; it is used only to forward log lines through WriteLogcat.
        /// </summary>
        private MainForm mMainForm = null;
        /// <summary>
        /// Buffer sent by mBtnSetParam_Click; InitParameters clears and refills it, using 41 of its
        /// 64 bytes.
        /// </summary>
        private byte[] mParameters = new byte[64];
        /// <summary>
        /// Count of bytes written into mParameters, which also serves as the write cursor while
        /// packing.
        /// </summary>
        private byte mParametersLength = 0;
        private object mLockObject = new object();
        /// <summary>
        /// Signature ShowMessage uses to re-invoke itself on the UI thread.
        /// </summary>
        private delegate void DelegateShowMessage(int msgWhat, string msg);
        HDPsamHelper mHDPsamHelper = HDPsamHelper.GetInstance();

        public WorkParametersForm(MainForm mainForm)
        {
            mMainForm = mainForm;
            InitializeComponent();           
        }

        /// <summary>
        /// Runs after InitializeComponent has built the controls, so the lists and defaults set in
        /// InitUI land on existing combos and their change handlers fire.
        /// </summary>
        private void WorkParametersForm_Load(object sender, EventArgs e)
        {
            InitUI();

            // The hex filter is attached to each box's inner SkinTxt control rather than to the
            // skinned wrapper.
            txt_MF_Key.SkinTxt.KeyPress += new KeyPressEventHandler(SkinTxt_KeyPress);
            txt_CPU_Key.SkinTxt.KeyPress += new KeyPressEventHandler(SkinTxt_KeyPress);
            txt_CPU_AID.SkinTxt.KeyPress += new KeyPressEventHandler(SkinTxt_KeyPress);
        }

        /// <summary>
        /// Lets through only a single hex digit or a backspace per key press; marking any other
        /// character Handled keeps it out of the box.
        /// </summary>
        private void SkinTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), "^[0-9a-fA-F\b]$"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Passes a message and a status to the main form's log; callers pass 0 on success and the
        /// device return code on failure.
        /// </summary>
        private void WriteLogcat(string logcat, int flag)
        {
            mMainForm.WriteLogcat(logcat, flag);
        }

        /// <summary>
        /// Fills every combo and sets the defaults. The order of steps matters, because several
        /// selections raise handlers that rebuild or enable other controls.
        /// </summary>
        private void InitUI()
        {
            cb_WorkMode.Items.AddRange(new string[] { "被动工作模式","主动工作模式" });
            cb_WorkMode.SelectedIndex = 0;

            cb_Priority.Items.AddRange(new string[] { "Mifare卡优先", "CPU卡优先" });
            cb_Priority.SelectedIndex = 0;

            cb_MF_Priority.Items.AddRange(new string[] { "关闭", "打开" });
            // Moving from no selection to index 0 raises cb_MF_Priority_SelectedIndexChanged,
            // which disables gb_MFKey; the next combo does the same for gb_CPUKey.
            cb_MF_Priority.SelectedIndex = 0;

            cb_CPU_Priority.Items.AddRange(new string[] { "关闭", "打开" });
            cb_CPU_Priority.SelectedIndex = 0;

            // Block addresses run from 0 to 255, so a SelectedIndex equals the block number
            // written to the device.
            for (int i = 0; i < 256; i++)
            {
                cb_BlockAddr.Items.Add(i.ToString());
            }
            cb_BlockAddr.SelectedIndex = 1;

            cb_CPU_Warm.Items.AddRange(new string[] { "关闭", "打开" });
            cb_CPU_Warm.SelectedIndex = 1;


            // Each WG entry's list position is the index that InitParameters and
            // mBtnGetParam_Click map to and from the numbers 26 to 66 stored at byte 11.
            string[] arrString = { "WG26", "WG34", "WG42", "WG50", "WG58", "WG66" };
            mComWgMode.Items.AddRange(arrString);
            // Selecting index 1 raises mComWgMode_SelectedIndexChanged, which fills the four
            // start-byte combos with 6 - 1 = 5 entries (0 to 4); this must happen before the
            // start-byte selections below.
            mComWgMode.SelectedIndex = 1;


            arrString = new string[] { "正序", "反序" };
            mComMFOrder.Items.AddRange(arrString);
            mCom15693Order.Items.AddRange(arrString);
            mComHDContentOrder.Items.AddRange(arrString);


            // The three order combos share the same two entries, so the stored order byte is just
            // the index, 0 or 1.
            mComMFOrder.SelectedIndex = 1;
            mCom15693Order.SelectedIndex = 0;
            mComHDContentOrder.SelectedIndex = 0;


            // Start blocks run from 10 to 16, and the stored block is the index plus 10; for
            // example, index 2 means block 12.
            for (int i = 10; i < 17; i++)
            {
                mComHDStartBlock.Items.Add(i.ToString());
            }
            mComHDStartBlock.SelectedIndex = 0;

            // Index 4 is the last of the five entries created by the WG34 default above; with
            // fewer entries, setting it would throw.
            mComStartByte4UID.SelectedIndex = 4;


            // Setting Checked in code does not raise Click, so the handler is called directly to
            // enable mPanelHDContent.
            mCBtnHDContentOpen.Checked = true;
            mCBtnHDContentOpen_Click(null,null);

            // Brings the UID order and start-byte combos into line with the four card-type
            // checkboxes; all four start unchecked, so those combos end up disabled.
            mCBtnMifare_Click(null,null);
            
        }


        /// <summary>
        /// Handles the G1 checkbox. Its order and start-byte combos follow its checked state, and
        /// checking it also disables both content panels and switches the content choice to off, so
        /// the content option cannot be turned on while it is checked.
        /// </summary>
        private void mCBtn15693_Click(object sender, EventArgs e)
        {
            // Acts only when the sender is this checkbox, which is why mBtnGetParam_Click passes
            // mCBtn15693 rather than null.
            if (sender == mCBtn15693)
            {
                mCom15693Order.Enabled = ((CheckBox)sender).Checked;
                mCom15693StartByte.Enabled = ((CheckBox)sender).Checked;

                if (mCBtn15693.Checked)
                {
                    mPanelHDContent1.Enabled = false;
                    mPanelHDContent.Enabled = false;
                    mCBtnHDContentOpen.Checked = false;
                    mCBtnHDContentClose.Checked = true;
                }
                else
                {
                    mPanelHDContent1.Enabled = true;
                    mPanelHDContent.Enabled = true;
                }
            }


        }

        /// <summary>
        /// Enables the start block, order and start byte combos that InitParameters packs into
        /// bytes 8 to 10.
        /// </summary>
        private void mCBtnHDContentOpen_Click(object sender, EventArgs e)
        {
            mPanelHDContent.Enabled = true;
        }

        /// <summary>
        /// Disables those combos; InitParameters then leaves bytes 8 to 10 as zeros.
        /// </summary>
        private void mCBtnHDContentClose_Click(object sender, EventArgs e)
        {
            mPanelHDContent.Enabled = false;
        }

        /// <summary>
        /// Shared Click handler of the four card-type checkboxes, also called directly with nulls.
        /// The UID order and both start-byte combos are enabled when at least one of the four boxes
        /// is checked.
        /// </summary>
        private void mCBtnMifare_Click(object sender, EventArgs e)
        {
            if (mCBtnMifare.Checked || mCBtnCpu.Checked || mCBtnDesfire.Checked || mCBtnOtherCard.Checked)
            {
                mComMFOrder.Enabled = true;
                mComStartByte4UID.Enabled = true;
                mComStartByte7UID.Enabled = true;
            }
            else
            {
                mComMFOrder.Enabled = false;
                mComStartByte4UID.Enabled = false;
                mComStartByte7UID.Enabled = false;
            }
        }

        private void mComWgMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeParameters(mComWgMode.SelectedIndex);
        }


        /// <summary>
        /// Rebuilds the four start-byte lists for the WG mode at index sel, giving 6 - sel entries:
        /// WG26 (index 0) gets 0 to 5, and WG66 (index 5) gets only 0. Every list is reset to index
        /// 0, so earlier start-byte choices are lost on each mode change.
        /// </summary>
        private void ChangeParameters(int sel) 
        {
            mComHDContentStartByte.Items.Clear();
            mComStartByte4UID.Items.Clear();
            mComStartByte7UID.Items.Clear();
            mCom15693StartByte.Items.Clear();

            // For example, sel = 2 gives 8 - 2 - 2 = 4 entries, 0 to 3.
            int size = (8-sel-2);
            
            for (int i=0; i<size; i++) 
            {
                mComStartByte4UID.Items.Add(i.ToString());
                mComStartByte7UID.Items.Add(i.ToString());

                mCom15693StartByte.Items.Add(i.ToString());
                mComHDContentStartByte.Items.Add(i.ToString());
            }

            mComHDContentStartByte.SelectedIndex = 0;
            mComStartByte4UID.SelectedIndex = 0;
            mComStartByte7UID.SelectedIndex = 0;
            mCom15693StartByte.SelectedIndex = 0;
        }


        /// <summary>
        /// Sends the selected work mode to the device when the left button is released; other
        /// buttons are ignored.
        /// </summary>
        private void mBtnSetWorkMode_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // The combo index is the mode value: 0 for the first entry, 1 for the second.
            byte workMode = (byte)cb_WorkMode.SelectedIndex;

            int ret = UsbHidHelper.SetWorkmode(0, workMode);

            if (ret != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("设置工作模式失败", ret);
                return;
            }
            WriteLogcat("设置工作模式成功", 0);
        }

        /// <summary>
        /// Reads the work mode from the device when the left button is released and shows it in
        /// cb_WorkMode.
        /// </summary>
        private void mBtnGetWorkMode_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            byte workMode = 0;
            int ret = UsbHidHelper.GetWorkmode(0, ref workMode);

            if (ret != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("获取工作模式失败", ret);
                return;
            }

            // Any non-zero mode value maps to the second entry, which keeps the index within the
            // combo's two entries.
            cb_WorkMode.SelectedIndex = (workMode != 0 ? 1 : 0);
            WriteLogcat("获取工作模式成功", 0);
        }








        /// <summary>
        /// Shows a warning box (msgWhat 0) or an error box (msgWhat 1) from any thread. Off the UI
        /// thread it calls itself through Invoke and waits for the result; any other msgWhat shows
        /// nothing.
        /// </summary>
        private void ShowMessage(int msgWhat, string msg)
        {
            //如果调用该函数的当前线程与创建控件的线程不是同一个，则为True
            if (InvokeRequired)
            {
                //用委托调用自己（递归）
                DelegateShowMessage dmm = new DelegateShowMessage(ShowMessage);
                //参数一，该委托调用该方法，params是参数
                this.Invoke(dmm, msgWhat, msg);
                //注意：这里是利用递归进入else————else才是真正的执行！并不是一直在递归                
            }
            else
            {
                try
                {
                    // Exceptions from the message box are caught and dropped in this branch.
                    switch (msgWhat)
                    {
                        case 0:
                            MyMessageBox.ShowWarning(msg);
                            break;
                        case 1:
                            MyMessageBox.ShowError(msg);
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads the stored parameters from the device into a 255-byte buffer and decodes fixed
        /// offsets 0 to 40, the same layout InitParameters writes.
        /// </summary>
        private void mBtnGetParam_Click(object sender, EventArgs e)
        {
            byte[] parameters = new byte[255];
            byte length = 0;
            // The buffer is passed by its first element, with 255 given as its capacity.
            int ret = UsbHidHelper.GetModuleAutoWorkParameters(0,ref parameters[0],ref length,255);

            if (ret != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("获取参数失败",ret);
                return;
            }
            WriteLogcat("获取参数成功", 0);


            try
            {
                // The WG mode is restored first because changing it rebuilds the start-byte lists,
                // and the start-byte indices set further down depend on those lists. A byte that
                // is none of the six WG values leaves the current mode unchanged.
                switch (parameters[11])
                {
                    case 26:
                        mComWgMode.SelectedIndex = 0;
                        break;
                    case 34:
                        mComWgMode.SelectedIndex = 1;
                        break;
                    case 42:
                        mComWgMode.SelectedIndex = 2;
                        break;
                    case 50:
                        mComWgMode.SelectedIndex = 3;
                        break;
                    case 58:
                        mComWgMode.SelectedIndex = 4;
                        break;
                    case 66:
                        mComWgMode.SelectedIndex = 5;
                        break;
                }

                //输出卡种类
                if ((parameters[0] & 0x01) > 0)
                {
                    // Byte 0 is a bit set: 0x01 Mifare, 0x02 Cpu, 0x04 Desfire, 0x08 other. Each
                    // assignment raises that box's CheckedChanged. For example, 0x08 alone still
                    // ends with Mifare checked, because checking the other box forces Mifare on.
                    mCBtnMifare.Checked = true;
                }
                else
                {
                    mCBtnMifare.Checked = false;
                }

                if ((parameters[0] & 0x02) > 0)
                {
                    mCBtnCpu.Checked = true;
                }
                else
                {
                    mCBtnCpu.Checked = false;
                }

                if ((parameters[0] & 0x04) > 0)
                {
                    mCBtnDesfire.Checked = true;
                }
                else
                {
                    mCBtnDesfire.Checked = false;
                }


                if ((parameters[0] & 0x08) > 0)
                {
                    mCBtnOtherCard.Checked = true;
                }
                else
                {
                    mCBtnOtherCard.Checked = false;
                }

                // Called directly because assigning Checked does not raise Click, so the UID
                // combos follow the restored boxes.
                mCBtnMifare_Click(null,null);

                // These indices come straight from bytes 1 to 3; a value beyond the list built for
                // the current WG mode throws and lands in the catch below.
                mComMFOrder.SelectedIndex = parameters[1];
                mComStartByte4UID.SelectedIndex = parameters[2];
                mComStartByte7UID.SelectedIndex = parameters[3];


                //1356MHZ
                if (parameters[4] == 1)
                {
                    mCBtn15693.Checked = true;
                }
                else
                {
                    mCBtn15693.Checked = false;
                }
                // Passing the checkbox itself as sender makes the handler act on it; checking the
                // box also forces the content option off and disables its panels.
                mCBtn15693_Click(mCBtn15693,null);
                mCom15693Order.SelectedIndex = parameters[5];
                mCom15693StartByte.SelectedIndex = parameters[6];


                // A byte 7 value of 1 turns content reading on and restores bytes 8 to 10; any
                // other value turns it off and leaves those three combos as they were.
                if (parameters[7] == 1)
                {
                    mCBtnHDContentOpen.Checked = true;
                    mCBtnHDContentClose.Checked = false;
                    mCBtnHDContentOpen_Click(null,null);

                    // Blocks 10 to 16 become indices 0 to 6; for example, a stored 13 selects
                    // index 3.
                    mComHDStartBlock.SelectedIndex = (parameters[8] - 10);
                    mComHDContentOrder.SelectedIndex = parameters[9];
                    mComHDContentStartByte.SelectedIndex = parameters[10];
                }
                else
                {
                    mCBtnHDContentOpen.Checked = false;
                    mCBtnHDContentClose.Checked = true;
                    mCBtnHDContentClose_Click(null, null);
                }


                // Bytes 12 to 40 hold the 29-byte key block; the offsets below are relative to it,
                // so param[28] is byte 40.
                byte[] param = new byte[29];
                Array.Copy(parameters,12,param,0,29);

                // Both flag branches below also set their priority combo, which raises the
                // handlers that enable or disable the key group boxes.
                cb_Priority.SelectedIndex = param[28];

                if(param[27]==1)
                {
                    cb_CPU_Priority.SelectedIndex = 1;
                    cb_CPU_Warm.SelectedIndex = param[0];
                    // The AID is stored low byte first: bytes 0x01 then 0x3F give 0x3F01, which is
                    // shown as "3F01".
                    ushort temp = (ushort)(param[1] + (param[2] << 8));
                    txt_CPU_AID.Text = temp.ToString("X4").PadLeft(4,'0');
                    // Key-block offsets 3 to 18 hold the 16-byte CPU key, shown as 32 hex
                    // characters.
                    txt_CPU_Key.Text = Utils.ByteArrayToHexString(param, 3, 16);
                }
                else
                {
                    cb_CPU_Priority.SelectedIndex = 0;
                }

                // Offset 26 of the block enables the Mifare key; offset 19 holds the block address
                // (the index equals the block number) and offsets 20 to 25 hold the 6-byte key.
                if(param[26]==1)
                {
                    cb_MF_Priority.SelectedIndex = 1;
                    cb_BlockAddr.SelectedIndex = param[19];                    
                    txt_MF_Key.Text = Utils.ByteArrayToHexString(param, 20, 6);
                }
                else
                {
                    cb_MF_Priority.SelectedIndex = 0;
                }
  
            }
            catch (Exception)
            {
                // Reached when a stored value does not fit a combo's list, such as a start byte
                // beyond the current WG mode's range.
                MyMessageBox.ShowWarning("获取参数失败，请先设置参数!");
            }

        }

        /// <summary>
        /// Packs the controls and, only if every check passes, writes mParametersLength bytes of
        /// mParameters to the device; a packing error has already shown its own message box.
        /// </summary>
        private void mBtnSetParam_Click(object sender, EventArgs e)
        {
            if (!InitParameters())
            {
                return;
            }

            int ret = UsbHidHelper.SetAutoModuleWorkParameters(0,ref mParameters[0],mParametersLength);

            if (ret != UsbHidHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat("设置工作参数失败", ret);
                return;
            }
            WriteLogcat("设置工作参数成功", 0);
        }

        /// <summary>
        /// Packs the form into mParameters in the order mBtnGetParam_Click reads it back. It shows
        /// an error and returns false when the CPU AID, CPU key or Mifare key is malformed; on
        /// false the buffer holds a partial record that is not sent.
        /// </summary>
        private bool InitParameters()
        {
            byte outCardType = 0;
            mParametersLength = 0;
            // Clearing first means any byte not written below, such as the skipped content bytes,
            // is zero.
            Array.Clear(mParameters,0,mParameters.Length);

            if (mCBtnMifare.Checked)
            {
                outCardType |= 0x01;
            }
            if (mCBtnCpu.Checked)
            {
                outCardType |= 0x02;
            }            
            if (mCBtnDesfire.Checked)
            {
                outCardType |= 0x04;
            }
            if(mCBtnOtherCard.Checked)
            {
                outCardType |= 0x08;
            }

            //param[0]:输出卡种类
            mParameters[mParametersLength++] = outCardType;

            //param[1]:MIFARE卡输出顺序
            mParameters[mParametersLength++] = (byte)mComMFOrder.SelectedIndex;

            //param[2]:读取4字节CID时的起始字节
            mParameters[mParametersLength++] = (byte)mComStartByte4UID.SelectedIndex;

            //param[3]:读取7字节CID时的起始字节
            mParameters[mParametersLength++] = (byte)mComStartByte7UID.SelectedIndex;

            //param[4]:是否设置为1356M，1或者0
            if (mCBtn15693.Checked == true)
            {
                // Byte 4 is 1 when the G1 checkbox is checked and 0 otherwise.
                mParameters[mParametersLength++] = 1;
            }
            else
            {
                mParameters[mParametersLength++] = 0;
            }

            //param[5]:UID1356MHZ方法进行转换，1356MHZ输出顺序
            mParameters[mParametersLength++] = (byte)mCom15693Order.SelectedIndex;
            
            //param[6]:1356MHZ起始字节
            mParameters[mParametersLength++] = (byte)mCom15693StartByte.SelectedIndex;
            
            //param[7]-param[10]:
            if (mCBtnHDContentOpen.Checked == true)
            {
                // The block is the index plus 10, so index 0 sends block 10 and index 6 sends
                // block 16.
                mParameters[mParametersLength++] = 1;
                mParameters[mParametersLength++] = (byte)(mComHDStartBlock.SelectedIndex+10);
                mParameters[mParametersLength++] = (byte)mComHDContentOrder.SelectedIndex;
                mParameters[mParametersLength++] = (byte)mComHDContentStartByte.SelectedIndex;
            }
            else
            {
                mParameters[mParametersLength++] = 0;
                // The three content bytes are skipped rather than written; they stay zero from the
                // clear above, which keeps the WG byte at offset 11.
                mParametersLength += 3;
            }

            // Maps the list position to the stored WG number; for example, index 2 stores 42. With
            // no selection, val stays 0.
            byte val = 0;
            switch (mComWgMode.SelectedIndex)
            {
                case 0:
                    val = 26;
                    break;
                case 1:
                    val = 34;
                    break;
                case 2:
                    val = 42;
                    break;
                case 3:
                    val = 50;
                    break;
                case 4:
                    val = 58;
                    break;
                case 5:
                    val = 66;
                    break;
            }
            mParameters[mParametersLength++] = val;

            // Key block later copied to offsets 12 to 40. Unset fields stay zero; for example, a
            // key area is all zero when its flag is off.
            byte[] param = new byte[29];

            try
            {
                string sVal = "";
                //CPU卡警告操作
                if (cb_CPU_Priority.SelectedIndex == 1)
                {
                    param[27] = 1;
                    param[0] = (byte)cb_CPU_Warm.SelectedIndex;
                    // Checked only when the CPU option is on; the AID must be exactly four
                    // characters.
                    sVal = txt_CPU_AID.Text.Trim();
                    if (string.IsNullOrEmpty(sVal) || sVal.Length != 4)
                    {
                        MyMessageBox.ShowError("目录编号：长度错误");
                        return false;
                    }
                    // Parses the AID as base 16: "3F01" gives 0x3F01, stored as 0x01 at offset 1
                    // and 0x3F at offset 2, low byte first as mBtnGetParam_Click expects. A
                    // non-hex string throws and is reported by the catch below.
                    UInt16 temp = Convert.ToUInt16(sVal, 16);
                    param[1] = (byte)(temp & 0xFF);
                    param[2] = (byte)((temp >> 8) & 0xFF);

                    sVal = txt_CPU_Key.Text.Trim();
                    if (string.IsNullOrEmpty(sVal)||sVal.Length!=32)
                    {
                        MyMessageBox.ShowError("CPU卡密钥：长度错误");
                        return false;
                    }
                    // 32 hex characters become 16 bytes, filling offsets 3 to 18.
                    byte[] rtemp = Utils.HesSrtingToBytes(sVal);
                    Array.Copy(rtemp, 0, param, 3, rtemp.Length);

                }
                else
                {
                    param[27] = 0;
                }

                //Mifare卡警告操作
                if (cb_MF_Priority.SelectedIndex == 1)
                {
                    param[26] = 1;                    
                    // The index equals the block number, 0 to 255, which fits in one byte.
                    param[19] = (byte)cb_BlockAddr.SelectedIndex;

                    sVal = txt_MF_Key.Text.Trim();
                    if (string.IsNullOrEmpty(sVal)||sVal.Length!=12)
                    {
                        MyMessageBox.ShowError("Mifare卡密钥：长度错误");
                        return false;
                    }
                    byte[] rtemp = Utils.HesSrtingToBytes(sVal);
                    // 12 hex characters become 6 bytes at offsets 20 to 25, just before the flag
                    // at offset 26.
                    Array.Copy(rtemp, 0, param, 20, rtemp.Length);
                }
                else
                {
                    param[26] = 0;
                }

                //读卡优先选择项
                param[28] = (byte)cb_Priority.SelectedIndex;
            }
            catch (Exception)
            {
                // Catches conversion failures from the steps above and abandons packing.
                MyMessageBox.ShowError("参数错误");
                return false;
            }            

            // Appends the block after the 12 header bytes, giving an mParametersLength of 12 + 29
            // = 41.
            Array.Copy(param, 0, mParameters, mParametersLength, param.Length);
            mParametersLength += (byte)param.Length;

            return true;
        }

        #region 辅助界面点击
        /// <summary>
        /// Checking the other-14443A box forces Mifare on. Mifare's handler clears this box only
        /// when Mifare is unchecked, so the two handlers do not call back and forth.
        /// </summary>
        private void mCBtnOtherCard_CheckedChanged(object sender, EventArgs e)
        {
            if (mCBtnOtherCard.Checked)
            {
                mCBtnMifare.Checked = true;
            }
        }

        /// <summary>
        /// Keeps the priority combos in step with the Mifare and Cpu boxes. The overall priority
        /// combo is enabled while either box is checked, and each key option is enabled only while
        /// its own card type is checked.
        /// </summary>
        private void mCBtnMifare_CheckedChanged(object sender, EventArgs e)
        {
            if (!mCBtnMifare.Checked)
            {
                mCBtnOtherCard.Checked = false;
                // Resetting to index 0 raises cb_MF_Priority_SelectedIndexChanged, which disables
                // the Mifare key group, so InitParameters does not pack the Mifare key.
                cb_MF_Priority.SelectedIndex = 0;
                cb_MF_Priority.Enabled = false;

                if (!mCBtnCpu.Checked)
                {
                    cb_Priority.Enabled = false;
                    cb_CPU_Priority.Enabled = false;
                    cb_CPU_Priority.SelectedIndex = 0;
                }
                else
                {
                    cb_Priority.Enabled = true;
                    cb_CPU_Priority.Enabled = true;
                }
            }
            else
            {
                cb_Priority.Enabled = true;
                cb_MF_Priority.Enabled = true;

                if (!mCBtnCpu.Checked)
                {
                    cb_CPU_Priority.Enabled = false;
                    cb_CPU_Priority.SelectedIndex = 0;
                }
                else
                {
                    cb_CPU_Priority.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Index 1 enables the Mifare key group and index 0 disables it; InitParameters reads that
        /// group only when this index is 1.
        /// </summary>
        private void cb_MF_Priority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_MF_Priority.SelectedIndex == 0)
            {
                gb_MFKey.Enabled = false;
            }
            else
            {
                gb_MFKey.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for the CPU key group, driven by cb_CPU_Priority.
        /// </summary>
        private void cb_CPU_Priority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_CPU_Priority.SelectedIndex == 0)
            {
                gb_CPUKey.Enabled = false;
            }
            else
            {
                gb_CPUKey.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of mCBtnMifare_CheckedChanged with the roles of the Cpu and Mifare boxes swapped;
        /// turning Cpu off resets the CPU key option to off.
        /// </summary>
        private void mCBtnCpu_CheckedChanged(object sender, EventArgs e)
        {
            if (!mCBtnCpu.Checked)
            {
                cb_CPU_Priority.Enabled = false;
                cb_CPU_Priority.SelectedIndex = 0;

                if (!mCBtnMifare.Checked)
                {
                    cb_Priority.Enabled = false;
                    cb_MF_Priority.SelectedIndex = 0;
                    cb_MF_Priority.Enabled = false;
                }
                else
                {
                    cb_Priority.Enabled = true;
                    cb_MF_Priority.Enabled = true;
                }
            }
            else
            {
                cb_Priority.Enabled = true;
                cb_CPU_Priority.Enabled = true;

                if (!mCBtnMifare.Checked)
                {
                    cb_MF_Priority.SelectedIndex = 0;
                    cb_MF_Priority.Enabled = false;
                }
                else
                {
                    cb_MF_Priority.Enabled = true;
                }
            }
        }
        #endregion

    }
}

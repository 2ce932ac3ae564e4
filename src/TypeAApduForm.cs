/*
 * Lets the user pick a stock command or type a hex APDU, checks its length, converts it to bytes
 * and sends it through UsbHidHelper.TypeAApduTransfer at device address 0. The response is shown
 * as hex and the outcome goes to MainForm's log. Nothing is kept between sends except the MainForm
 * reference.
 */
using System;
using System.Windows.Forms;

namespace dravoro {
    /// <summary>
    /// Sends APDUs to the TypeA CPU card on the reader, as PsamForm does for the PSAM slots. The
    /// list holds ApduCommandHelper's commands; choosing one puts it into the command box.
    /// </summary>
    public partial class TypeAApduForm : Form {
        /// <summary>
        /// May be null; WriteLogcat checks it before every log call.
        /// </summary>
        private MainForm mMainForm;

        public TypeAApduForm(MainForm mainForm) {
            mMainForm = mainForm;
            InitializeComponent();
            // Runs after InitializeComponent because lst_Commands is created there.
            lst_Commands.Items.AddRange(new object[] {
                ApduCommandHelper.mEarse,
                ApduCommandHelper.mCreateKeyFile,
                ApduCommandHelper.mLoadKey,
                ApduCommandHelper.mCreateDirFile,
                ApduCommandHelper.mCreateBinaryFile,
                ApduCommandHelper.mSelectFile,
                ApduCommandHelper.mGetRandom,
                ApduCommandHelper.mExternAuth,
                ApduCommandHelper.mReadBinaryFile,
                ApduCommandHelper.mWriteBinaryFile });
        }

        private void lst_Commands_SelectedIndexChanged (object sender, EventArgs e) {
            // SelectedItem is null when the selection is cleared, so the command box is left
            // unchanged.
            if (lst_Commands.SelectedItem != null) {
                txt_Apdu_Cmd.Text = lst_Commands.SelectedItem.ToString();
            }
        }

        private void btn_Apdu_Click (object sender, EventArgs e) {
            String str = txt_Apdu_Cmd.Text.Trim();
            // Two hex characters make one byte, so 510 characters is at most 255 bytes, the most
            // the byte cmdLen argument can carry. For example, "00A4" is 4 characters and becomes
            // 2 bytes.
            if (string.IsNullOrEmpty(str) || (str.Length % 2) > 0 || str.Length > 510) {
                MyMessageBox.ShowError("APDU指令格式错误！");
                return;
            }

            byte[] apdu_cmd = null;
            try {
                apdu_cmd = ApduCommandHelper.GetCommandByteArray(str);
            } catch (Exception) {
                MyMessageBox.ShowError("APDU指令格式错误！");
                return;
            }

            byte[] apdu_res = new byte[2048];
            int apdu_res_len = 0;

            // maxLen is the buffer's 2048 bytes; the native call sets apdu_res_len to the count it
            // wrote.
            int flag = UsbHidHelper.TypeAApduTransfer(0, apdu_cmd, (byte)apdu_cmd.Length, apdu_res, ref apdu_res_len, apdu_res.Length);
            if (flag != UsbHidHelper.DEVICE_ERROR_OK) {
                WriteLogcat("发送APDU指令失败", flag);
                return;
            }
            // Only the first apdu_res_len bytes are shown, not the whole buffer.
            txt_Apdu_Res.Text = Utils.ByteArrayToHexString(apdu_res, 0, apdu_res_len);
            WriteLogcat("发送APDU指令成功", 0);
        }

        private void WriteLogcat(string logcat, int flag) {
            if (mMainForm != null) {
                mMainForm.WriteLogcat(logcat, flag);
            }
        }
    }
}

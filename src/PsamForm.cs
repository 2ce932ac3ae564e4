/*
 * Lets the user pick one of four SAM slots, reset the card in that slot, and send it a hex APDU,
 * showing each hex reply in a text box. Both click handlers turn the checked radio button into a
 * slot number from 0 to 3, call UsbHidHelper, and report success or the returned error code
 * through WriteLogcat to the owning MainForm.
 */
using System;
using System.Windows.Forms;

namespace dravoro {
    public partial class PsamForm : Form {
        /// <summary>
        /// Owner form that receives log lines; when null, WriteLogcat logs nothing.
        /// </summary>
        private MainForm mMainForm;

        public PsamForm(MainForm mainForm) {
            mMainForm = mainForm;
            InitializeComponent();
        }

        private void btn_Apdu_Click (object sender, EventArgs e) {
             // Slot falls to 3 when none of SAM0 to SAM2 is checked; SAM0 starts checked.
             byte slot = 0;
            if (rb_Sam0.Checked) {
                slot = 0;
            } else if (rb_Sam1.Checked) {
                slot = 1;
            } else if (rb_Sam2.Checked) {
                slot = 2;
            } else {
                slot = 3;
            }

            String str = txt_Apdu_Cmd.Text.Trim();
            // Each byte needs two hex digits, so empty or odd-length input is rejected, e.g.
            // "00A4" gives two bytes. The length goes to the reader as one byte: 255 bytes at most.
            if (string.IsNullOrEmpty(str) || (str.Length % 2) > 0 || str.Length > 510) {
                MyMessageBox.ShowError("APDU指令格式错误！");
                return;
            }

            byte[] apdu_cmd = null;
            try {
                // A non-hex character makes the conversion throw, which gets the same format error
                // as bad length.
                apdu_cmd = Utils.HexStringToByteArray(str);
            } catch (Exception) {
                MyMessageBox.ShowError("APDU指令格式错误！");
                return;
            }

            // Its length is passed as the reply capacity; the call sets apdu_res_len to the count
            // of bytes returned.
            byte[] apdu_res = new byte[2048];
            int apdu_res_len = 0;

            int flag = UsbHidHelper.PsamApduTransferSlot(0, slot, apdu_cmd, (byte)apdu_cmd.Length, apdu_res, ref apdu_res_len, apdu_res.Length);
            if (flag != UsbHidHelper.DEVICE_ERROR_OK) {
                WriteLogcat("发送APDU指令失败", flag);
                return;
            }
            txt_Apdu_Res.Text = Utils.ByteArrayToHexString(apdu_res, 0, apdu_res_len);
            WriteLogcat("发送APDU指令成功", 0);
        }
        private void WriteLogcat(string logcat, int flag) {
            if (mMainForm != null) {
                mMainForm.WriteLogcat(logcat, flag);
            }
        }

        private void btn_Reset_Click (object sender, EventArgs e) {
            byte slot = 0;
            if (rb_Sam0.Checked) {
                slot = 0;
            } else if (rb_Sam1.Checked) {
                slot = 1;
            } else if (rb_Sam2.Checked) {
                slot = 2;
            } else {
                slot = 3;
            }
            byte[] reset_res = new byte[255];
            byte reset_res_len = 0;

            // Cleared first so a failed reset leaves no earlier reply on screen.
            txt_ResetRes.Text = "";

            int flag = UsbHidHelper.PsamCpuResetSlot(0, slot, reset_res, ref reset_res_len, 255);
            if (flag != UsbHidHelper.DEVICE_ERROR_OK) {
                 WriteLogcat("复位失败", flag);
                return;
            }

            txt_ResetRes.Text = Utils.ByteArrayToHexString(reset_res, 0, reset_res_len);
            WriteLogcat("复位成功", 0);
        }
    }
}

/*
 * Drives the device, work-parameter and security-parameter pages of one shown main window by
 * calling their private handlers by name, then checks the results against the reader. Each test
 * opens a page from the menu and fills its inputs. It then invokes a button handler and reads the
 * shared status label or a field on the page. Most checks pair a set with a get, so the value must
 * reach the reader and come back. xUnit builds a new instance for every test, so each test starts
 * with communication opened and the window shown, and ends with that window closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using dravoro.FormUI;
using Xunit;
using static dravoro.Tests.TestSupport;

namespace dravoro.Tests
{
    /// <summary>
    /// The 设备操作, 工作参数 and 安全参数 pages on the reader's versions, serial number,
    /// address, copyright, communication and work modes, work parameters and factory keys.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// A fresh main window for each test; every page below is opened inside it and reports
        /// through its status label.
        /// </summary>
        private readonly MainForm mMain = new MainForm();

        public DeviceTests()
        {
            // Opens communication for every test, including the one that closes it and then
            // reopens it in its finally block.
            UsbHidHelper.USBHidInitCommunicate();
            mMain.Show();
        }

        public void Dispose()
        {
            // Closes the window this instance showed; communication is left open, and the next
            // instance opens it again anyway.
            mMain.Close();
        }

        /// <summary>
        /// Goes through the menu label each time, as a user does, and returns the page that the
        /// label places in the main window.
        /// </summary>
        private DeviceOperForm Device()
        {
            return OpenPage<DeviceOperForm>(mMain, "mLabBtnDeviceOper");
        }

        /// <summary>
        /// Every page writes its outcome to this one label on the main window, so the assertions
        /// read it here rather than on the page.
        /// </summary>
        private string Status
        {
            get { return Get<Label>(mMain, "mLabStatus").Text; }
        }

        /// <summary>
        /// Each get must report success in the status and fill its own text box; the firmware and
        /// hardware queries are checked in turn, so one box cannot satisfy both.
        /// </summary>
        [Fact]
        public void Versions_are_shown()
        {
            DeviceOperForm page = Device();
            Click(page, "mBtnGetVersion_MouseUp");
            Assert.Equal("获取固件版本号成功", Status);
            Assert.Equal("V1.00 stand-in", Text(page, "mTextSoftwareVersion"));
            Click(page, "mBtnGetHardwareVerison_MouseUp");
            Assert.Equal("获取硬件版本号成功", Status);
            Assert.Equal("HW1.0 stand-in", Text(page, "mTextHardwareVersion"));
        }

        /// <summary>
        /// Two different serials are set and read back, so a get that kept returning one fixed
        /// value would fail on the other.
        /// </summary>
        [Fact]
        public void Serial_number_set_is_read_back()
        {
            DeviceOperForm page = Device();
            foreach (string serial in new[] { "0123456789ABCDEF", "FEDCBA9876543210" })
            {
                SetText(page, "mTextSetSerialNumber", serial);
                Click(page, "mBtnSetSerilaNum_MouseUp");
                Assert.Equal("设置器件序列号成功", Status);
                Click(page, "mBtnGetSerilaNum_MouseUp");
                Assert.Equal(serial, Text(page, "mTextGetSerialNumber"));
            }
        }

        /// <summary>
        /// A valid serial is stored first. The empty input and the 15-character input must each
        /// raise their own warning dialog. The final get still returns the first serial, which
        /// shows that neither refused input reached the reader. Sixteen hex characters make the 8
        /// bytes the dialog asks for.
        /// </summary>
        [Fact]
        public void Serial_number_empty_or_not_16_characters_is_refused_and_not_sent()
        {
            DeviceOperForm page = Device();
            SetText(page, "mTextSetSerialNumber", "1122334455667788");
            Click(page, "mBtnSetSerilaNum_MouseUp");
            SetText(page, "mTextSetSerialNumber", "");
            Assert.Contains("输入参数不能为空!", Dialog(() => Click(page, "mBtnSetSerilaNum_MouseUp")));
            SetText(page, "mTextSetSerialNumber", "112233445566778");
            Assert.Contains("请输入8字节序列号 !", Dialog(() => Click(page, "mBtnSetSerilaNum_MouseUp")));
            Click(page, "mBtnGetSerilaNum_MouseUp");
            Assert.Equal("1122334455667788", Text(page, "mTextGetSerialNumber"));
        }

        /// <summary>
        /// The read-back of 201 after the refused x1 shows that the non-numeric text was rejected
        /// before anything was sent.
        /// </summary>
        [Fact]
        public void Address_set_is_read_back_and_text_not_a_number_is_refused()
        {
            DeviceOperForm page = Device();
            SetText(page, "mTextSetAddr", "201");
            Click(page, "mBtnSetAddr_MouseUp");
            Assert.Equal("设置器件通讯地址成功", Status);
            SetText(page, "mTextSetAddr", "x1");
            Assert.Contains("输入参数错误，请重新输入 !", Dialog(() => Click(page, "mBtnSetAddr_MouseUp")));
            Click(page, "mBtnGetAddr_MouseUp");
            Assert.Equal("201", Text(page, "mTextGetAddr"));
        }

        [Fact]
        public void Copyright_is_decrypted_by_the_page()
        {
            DeviceOperForm page = Device();
            Click(page, "mBtnGetInfo_MouseUp");
            Assert.Equal("获取公司版权信息成功", Status);
            Assert.Equal("Copyright (c) reader stand-in", Text(page, "mTextCopyright"));
        }

        /// <summary>
        /// The list must hold exactly these two modes in this order. Each mode is then set through
        /// the click handler with the page as sender, and both must report success.
        /// </summary>
        [Fact]
        public void Plain_and_cipher_communication_modes_are_set()
        {
            DeviceOperForm page = Device();
            ComboBox mode = Get<ComboBox>(page, "cb_CommMode");
            Assert.Equal(new[] { "明文模式", "密文模式" }, mode.Items.Cast<string>());
            for (int i = 0; i < 2; i++)
            {
                mode.SelectedIndex = i;
                Call(page, "btn_SetCommMode_Click", page, EventArgs.Empty);
                Assert.Equal("设置通讯模式成功", Status);
            }
        }

        /// <summary>
        /// After index 1 is set, the list is moved to index 0 only on the page, so the get has to
        /// change it back for the asserted text to appear. The last two steps set index 0 on the
        /// reader again after the check.
        /// </summary>
        [Fact]
        public void Work_mode_set_is_read_back()
        {
            WorkParametersForm page = OpenPage<WorkParametersForm>(mMain, "mLabBtnParameters");
            ComboBox mode = Get<ComboBox>(page, "cb_WorkMode");
            mode.SelectedIndex = 1;
            Click(page, "mBtnSetWorkMode_MouseUp");
            Assert.Equal("设置工作模式成功", Status);
            mode.SelectedIndex = 0;
            Click(page, "mBtnGetWorkMode_MouseUp");
            Assert.Equal("主动工作模式", mode.Text);
            mode.SelectedIndex = 0;
            Click(page, "mBtnSetWorkMode_MouseUp");
        }

        /// <summary>Clicks a check box as a user does: it toggles and raises Click.</summary>
        private static void Tick(object page, string box)
        {
            Call(Get<CheckBox>(page, box), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// The fixed order lets two snapshots be compared position by position.
        /// </summary>
        private static readonly string[] ParameterControls = {
            "mComWgMode", "mComMFOrder", "mComStartByte4UID", "mComStartByte7UID", "cb_Priority",
            "cb_CPU_Priority", "cb_CPU_Warm", "txt_CPU_AID", "txt_CPU_Key", "cb_MF_Priority",
            "cb_BlockAddr", "txt_MF_Key", "mCBtnMifare", "mCBtnCpu", "mCBtnDesfire" };

        private static string[] Shown(WorkParametersForm page)
        {
            // A CheckBox yields "True" or "False" from bool.ToString; any other control yields its
            // text.
            return ParameterControls.Select(c => Get<Control>(page, c) is CheckBox box ? box.Checked.ToString() : Text(page, c)).ToArray();
        }

        /// <summary>
        /// Sets every parameter away from the page's first values, takes a snapshot and sends it.
        /// It then disturbs the page and expects the get to bring back exactly the snapshot.
        /// </summary>
        [Fact]
        public void Work_parameters_set_are_restored_by_get()
        {
            WorkParametersForm page = OpenPage<WorkParametersForm>(mMain, "mLabBtnParameters");
            Get<ComboBox>(page, "mComWgMode").SelectedIndex = 3;
            Tick(page, "mCBtnMifare");
            Tick(page, "mCBtnCpu");
            Get<ComboBox>(page, "mComStartByte4UID").SelectedIndex = 2;
            Get<ComboBox>(page, "mComStartByte7UID").SelectedIndex = 1;
            Get<ComboBox>(page, "cb_Priority").SelectedIndex = 1;
            Get<ComboBox>(page, "cb_CPU_Priority").SelectedIndex = 1;
            SetText(page, "txt_CPU_AID", "3F01");
            SetText(page, "txt_CPU_Key", "00112233445566778899AABBCCDDEEFF");
            Get<ComboBox>(page, "cb_MF_Priority").SelectedIndex = 1;
            Get<ComboBox>(page, "cb_BlockAddr").SelectedIndex = 9;
            SetText(page, "txt_MF_Key", "A0A1A2A3A4A5");
            // Taken before sending, so the final comparison is against what the page showed when
            // set and not against anything the get later writes.
            string[] set = Shown(page);
            Call(page, "mBtnSetParam_Click", page, EventArgs.Empty);
            Assert.Equal("设置工作参数成功", Status);

            // Mifare and CPU are ticked again to undo them, and Desfire is ticked once to change
            // it. Three boxes, mComWgMode and both keys now differ from the snapshot.
            Get<ComboBox>(page, "mComWgMode").SelectedIndex = 0;
            Tick(page, "mCBtnMifare");
            Tick(page, "mCBtnCpu");
            Tick(page, "mCBtnDesfire");
            SetText(page, "txt_CPU_Key", "");
            SetText(page, "txt_MF_Key", "");
            // Guards the test itself: had the disturbance left the page unchanged, the final
            // equality would prove nothing.
            Assert.NotEqual(set, Shown(page));
            Call(page, "mBtnGetParam_Click", page, EventArgs.Empty);
            Assert.Equal("获取参数成功", Status);
            Assert.Equal(set, Shown(page));
        }

        /// <summary>
        /// A 16-character CPU key is refused with a length dialog, and the status must not show
        /// success afterwards.
        /// </summary>
        [Fact]
        public void Cpu_key_not_32_hex_digits_is_refused()
        {
            WorkParametersForm page = OpenPage<WorkParametersForm>(mMain, "mLabBtnParameters");
            Tick(page, "mCBtnCpu");
            Get<ComboBox>(page, "cb_CPU_Priority").SelectedIndex = 1;
            SetText(page, "txt_CPU_AID", "3F01");
            SetText(page, "txt_CPU_Key", "0011223344556677");
            Assert.Contains("CPU卡密钥：长度错误", Dialog(() => Call(page, "mBtnSetParam_Click", page, EventArgs.Empty)));
            Assert.NotEqual("设置工作参数成功", Status);
        }

        /// <summary>
        /// Both keys are read back into separate boxes after the set. Then a 15-character factory
        /// key draws its own dialog. With the factory key valid again, a 15-character user key
        /// draws its dialog too.
        /// </summary>
        [Fact]
        public void Factory_keys_set_are_read_back_and_a_key_not_16_characters_is_refused()
        {
            SecurityParametersForm page = OpenPage<SecurityParametersForm>(mMain, "mLabSecurityParameters");
            SetText(page, "mTextSetCode", "0011223344556677");
            SetText(page, "mTextSetUserCode", "8899AABBCCDDEEFF");
            Click(page, "mBtnSetFacCode_MouseUp");
            Assert.Equal("设置厂商密钥成功", Status);
            Click(page, "mBtnGetFacCode_MouseUp");
            Assert.Equal("0011223344556677", Text(page, "mTextGetCode"));
            Assert.Equal("8899AABBCCDDEEFF", Text(page, "mTextGetUserCode"));

            SetText(page, "mTextSetCode", "001122334455667");
            Assert.Contains("请输入8字节厂商密钥!", Dialog(() => Click(page, "mBtnSetFacCode_MouseUp")));
            SetText(page, "mTextSetCode", "0011223344556677");
            SetText(page, "mTextSetUserCode", "8899AABBCCDDEEF");
            Assert.Contains("请输入8字节客户密钥!", Dialog(() => Click(page, "mBtnSetFacCode_MouseUp")));
        }

        [Fact]
        public void Every_call_without_the_reader_says_not_connected()
        {
            // Closes communication so every handler meets a missing reader; the finally block
            // reopens it whatever fails.
            UsbHidHelper.USBHidExitCommunicate();
            try
            {
                DeviceOperForm device = Device();
                // Valid values fill every input, so each handler passes its own input checks and
                // reaches the reader call. An input warning would show a dialog and fail the
                // empty-dialog assertion.
                SetText(device, "mTextSetSerialNumber", "0123456789ABCDEF");
                SetText(device, "mTextSetAddr", "5");
                WorkParametersForm work = OpenPage<WorkParametersForm>(mMain, "mLabBtnParameters");
                SecurityParametersForm security = OpenPage<SecurityParametersForm>(mMain, "mLabSecurityParameters");
                SetText(security, "mTextSetCode", "0011223344556677");
                SetText(security, "mTextSetUserCode", "8899AABBCCDDEEFF");
                var presses = new Action[] {
                    () => Click(device, "mBtnGetVersion_MouseUp"),
                    () => Click(device, "mBtnGetHardwareVerison_MouseUp"),
                    () => Click(device, "mBtnSetSerilaNum_MouseUp"),
                    () => Click(device, "mBtnGetSerilaNum_MouseUp"),
                    () => Click(device, "mBtnSetAddr_MouseUp"),
                    () => Click(device, "mBtnGetAddr_MouseUp"),
                    () => Click(device, "mBtnGetInfo_MouseUp"),
                    () => Call(device, "btn_SetCommMode_Click", device, EventArgs.Empty),
                    () => Click(work, "mBtnSetWorkMode_MouseUp"),
                    () => Click(work, "mBtnGetWorkMode_MouseUp"),
                    () => Call(work, "mBtnSetParam_Click", work, EventArgs.Empty),
                    () => Call(work, "mBtnGetParam_Click", work, EventArgs.Empty),
                    () => Click(security, "mBtnSetFacCode_MouseUp"),
                    () => Click(security, "mBtnGetFacCode_MouseUp") };
                foreach (Action press in presses)
                {
                    // Cleared before each press, so the not-connected text must come from this
                    // press and not linger from the one before.
                    Get<Label>(mMain, "mLabStatus").Text = "";
                    // No dialog may appear for any press; the missing reader must be reported only
                    // in the status label.
                    Assert.Empty(Dialogs(press));
                    Assert.Equal("设备未连接！", Status);
                }
            }
            finally
            {
                UsbHidHelper.USBHidInitCommunicate();
            }
        }
    }
}

using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using dravoro.FormUI;
using Xunit;
using static dravoro.Tests.TestSupport;

namespace dravoro.Tests
{
    /// <summary>发芯片 (HDPsamHelper's chain), the PSAM page and the TypeA APDU page.</summary>
    public class PsamTests : IDisposable
    {
        private readonly MainForm mMain = new MainForm();

        public PsamTests()
        {
            UsbHidHelper.USBHidInitCommunicate();
        }

        public void Dispose()
        {
            mMain.Close();
        }

        /// <summary>Clicks 发芯片 and returns the text of the box its thread shows once done.</summary>
        private static string IssueChip(SecurityParametersForm page)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                MyMessageBox box = Application.OpenForms.OfType<MyMessageBox>().FirstOrDefault(f => f.Visible);
                if (box != null)
                {
                    text = Get<Label>(box, "mLabelMessage").Text;
                    box.Close();
                }
            };
            timer.Start();
            Click(page, "mBtnCreateChipCard_MouseUp");
            PumpUntil(() => text != null);
            PumpUntil(() => !Get<bool>(page, "mIsCreate"));
            timer.Stop();
            return text;
        }

        /// <summary>Sends the hex text through the page's APDU button and returns its response box.</summary>
        private static string Send(Form page, string apdu)
        {
            Get<Control>(page, "txt_Apdu_Cmd").Text = apdu;
            Call(page, "btn_Apdu_Click", page, EventArgs.Empty);
            return Get<Control>(page, "txt_Apdu_Res").Text;
        }

        private static PsamForm PsamPage(MainForm main, string sam)
        {
            PsamForm page = new PsamForm(main);
            Get<RadioButton>(page, sam).Checked = true;
            return page;
        }

        [Fact]
        public void Issue_chip_succeeds_and_succeeds_again()
        {
            SecurityParametersForm page = new SecurityParametersForm(mMain);
            Assert.Equal("发芯片成功!", IssueChip(page));
            Assert.Equal("发芯片成功!", IssueChip(page));

            // A double click issues the card once. The page's lock, held here, keeps the first
            // run's thread waiting until the second click is in, as a quick double click can.
            var boxes = Dialogs(() =>
            {
                lock (Get<object>(page, "mLockObject"))
                {
                    Click(page, "mBtnCreateChipCard_MouseUp");
                    Click(page, "mBtnCreateChipCard_MouseUp");
                }
                PumpUntil(() => !Get<bool>(page, "mIsCreate"));
            });
            Assert.Contains("发芯片成功!", Assert.Single(boxes));
        }

        [Fact]
        public void Psam_page_resets_the_slots_and_sends_apdus()
        {
            Label status = Get<Label>(mMain, "mLabStatus");
            PsamForm sam0 = PsamPage(mMain, "rb_Sam0");
            Call(sam0, "btn_Reset_Click", sam0, EventArgs.Empty);
            Assert.StartsWith("3B", Get<Control>(sam0, "txt_ResetRes").Text);
            Assert.Equal("复位成功", status.Text);

            PsamForm sam1 = PsamPage(mMain, "rb_Sam1");
            Call(sam1, "btn_Reset_Click", sam1, EventArgs.Empty);
            Assert.EndsWith("EDA2", Get<Control>(sam1, "txt_ResetRes").Text);
            string challenge = Send(sam1, "0084000008");
            Assert.Matches("^[0-9A-F]{16}9000$", challenge);
            Assert.NotEqual(challenge, Send(sam1, "0084000008"));
            Assert.Equal("6D00", Send(sam1, "00CA000000"));

            foreach (string bad in new[] { "", "008", "00ZZ" })
            {
                Assert.Contains("APDU指令格式错误！", Dialog(() => Send(sam1, bad)));
            }
        }

        [Fact]
        public void Empty_slots_fail()
        {
            Label status = Get<Label>(mMain, "mLabStatus");
            foreach (string sam in new[] { "rb_Sam2", "rb_Sam3" })
            {
                PsamForm page = PsamPage(mMain, sam);
                Get<Control>(page, "txt_ResetRes").Text = "old";
                Call(page, "btn_Reset_Click", page, EventArgs.Empty);
                Assert.Equal("", Get<Control>(page, "txt_ResetRes").Text);
                Assert.Equal("复位失败", status.Text);
                Send(page, "0084000008");
                Assert.Equal("发送APDU指令失败", status.Text);
            }
        }

        [Fact]
        public void Psam_refuses_a_wrong_cryptogram_and_key_updates_without_authentication()
        {
            HDPsamHelper helper = HDPsamHelper.GetInstance();
            helper.EnableThrowExecption(false);
            // Mode B selects a key the PSAM card does not share, so its authentication fails and
            // the key update is refused; mode A authenticates and the update goes through.
            Assert.Equal(-2, helper.GenerateAuthenticationData(1));
            Assert.False(helper.UpdatePsamTransferKey());
            Assert.Equal(0, helper.GenerateAuthenticationData(0));
            Assert.True(helper.UpdatePsamTransferKey());

            // A reset ends the authentication; a wrong cryptogram gives none.
            PsamForm sam1 = PsamPage(mMain, "rb_Sam1");
            Call(sam1, "btn_Reset_Click", sam1, EventArgs.Empty);
            string key = "84D401E520" + new string('1', 64);
            Assert.Equal("6982", Send(sam1, key));
            Send(sam1, "0084000008");
            Assert.Equal("6300", Send(sam1, "0082000008" + new string('0', 16)));
            Assert.Equal("6982", Send(sam1, key));
        }

        [Fact]
        public void TypeA_card_files_and_external_authentication()
        {
            TypeAApduForm page = new TypeAApduForm(mMain);
            // The preset key FF.. is one TripleDES refuses as weak: the test loads another one.
            string key = "0123456789ABCDEFFEDCBA9876543210";
            string loadKey = ApduCommandHelper.mLoadKey.Substring(0, ApduCommandHelper.mLoadKey.Length - 32) + key;
            foreach (string cmd in new[] { ApduCommandHelper.mEarse, ApduCommandHelper.mCreateKeyFile,
                loadKey, ApduCommandHelper.mCreateBinaryFile, "00A40000020001" })
            {
                Assert.Equal("9000", Send(page, cmd));
            }
            string data = "00112233445566778899AABBCCDDEEFF";
            Assert.Equal("9000", Send(page, ApduCommandHelper.mWriteBinaryFile + data));
            Assert.Equal(data + "9000", Send(page, ApduCommandHelper.mReadBinaryFile));

            string challenge = Send(page, ApduCommandHelper.mGetRandom);
            Assert.Matches("^[0-9A-F]{16}9000$", challenge);
            Assert.Equal("9000", Send(page, "0082000008" + Encrypt(key, challenge.Substring(0, 16))));
            Send(page, ApduCommandHelper.mGetRandom);
            Assert.Equal("6300", Send(page, ApduCommandHelper.mExternAuth));

            // Erased, the card has no file to select.
            Send(page, ApduCommandHelper.mEarse);
            Assert.Equal("6A82", Send(page, "00A40000020001"));
            Assert.Contains("APDU指令格式错误！", Dialog(() => Send(page, "00A4XY")));
        }

        /// <summary>Two-key 3DES of one block in ECB, as the card checks the cryptogram.</summary>
        private static string Encrypt(string key, string block)
        {
            using (TripleDES des = TripleDES.Create())
            {
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.None;
                ICryptoTransform e = des.CreateEncryptor(Utils.HexStringToByteArray(key), null);
                return Utils.ByteArrayToHexString(e.TransformFinalBlock(Utils.HexStringToByteArray(block), 0, 8));
            }
        }
    }
}

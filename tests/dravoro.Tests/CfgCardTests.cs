/*
 * Drives the real MainForm config-card page against the reader, using TestSupport's reflection
 * helpers to click private handlers and read private fields. xUnit builds a new instance per test,
 * so each test opens communication, blanks the card with ResetConfigCard, shows a fresh MainForm
 * and opens CfgCardForm through its label. Run clicks a handler and pumps messages until the
 * worker is done, returning either the status or the dialog texts. Settings turns every
 * card-backed control into one string. ReadBack scrambles the page and reads the card, and equal
 * strings prove a full round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dravoro.Util;
using Xunit;
using static dravoro.Tests.TestSupport;

namespace dravoro.Tests
{
    /// <summary>Config cards created, modified, read and recycled on 配置卡发卡.</summary>
    public class CfgCardTests : IDisposable
    {
        /// <summary>
        /// The order here is the order Settings joins indexes in. Names starting "mComHD" count
        /// only when mComReadMode is 1.
        /// </summary>
        private static readonly string[] Combos = { "mComWgMode", "mComWgBitWidth", "mComWgByteWidth", "mComWgCheckBit",
            "mComKeyBoardMode", "cb_KeyBoard_WG_Mode", "mComMFOrder", "mComStartByte4UID", "mComStartByte7UID",
            "mCom15693Order", "mCom15693StartByte", "mComReadMode", "mComHDStartBlock", "mComHDContentOrder",
            "mComHDContentStartByte", "mComCfgSelect" };
        private static readonly string[] Checks = { "mCBtnMifare", "mCBtnCpu", "mCBtnDesfire", "mCBtnOtherCard", "mCBtn15693" };

        private readonly MainForm mMain = new MainForm();
        private readonly CfgCardForm mPage;
        private readonly Label mStatus;

        public CfgCardTests()
        {
            UsbHidHelper.USBHidInitCommunicate();
            // The blank card is what lets a test expect "非法卡！" from modify or recycle before any
            // create.
            UsbHidHelper.ResetConfigCard();
            mMain.Show();
            mPage = OpenPage<CfgCardForm>(mMain, "lab_CfgCard");
            mStatus = Get<Label>(mMain, "mLabStatus");
        }

        public void Dispose()
        {
            mMain.Close();
        }

        /// <summary>
        /// Clicks a card button and waits for its thread; gives the status it ends with, or the
        /// texts of the dialogs it opened.
        /// </summary>
        private string Run(string handler)
        {
            // Clearing first makes the wait below stop on this run's status, not one left from the
            // previous run.
            mStatus.Text = "";
            List<string> dialogs = Dialogs(() =>
            {
                Click(mPage, handler);
                // The status must differ both from empty and from the in-progress text before the
                // result is taken.
                PumpUntil(() => mStatus.Text != "" && mStatus.Text != "请稍等...");
                // Also waits for mIsRunning to drop, so the next click never overlaps the card
                // thread.
                PumpUntil(() => !Get<bool>(mPage, "mIsRunning"));
            });
            // Dialog texts, joined with "|", take precedence over the status.
            return dialogs.Count > 0 ? string.Join("|", dialogs) : mStatus.Text;
        }

        private ComboBox Combo(string name) => Get<ComboBox>(mPage, name);
        private CheckBox Check(string name) => Get<CheckBox>(mPage, name);
        private TextBox Text(string name) => Get<TextBox>(mPage, name);

        /// <summary>Every setting the card keeps, as the page shows it (content reading's own only while it is on).</summary>
        private string Settings()
        {
            // Worked count: with read mode 0 the three mComHD combos are dropped, giving 13
            // indexes, 5 booleans and 2 codes, 20 fields in all. With read mode 1 there are 23.
            bool reading = Combo("mComReadMode").SelectedIndex == 1;
            return string.Join(",", Combos.Where(c => reading || !c.StartsWith("mComHD")).Select(c => Combo(c).SelectedIndex.ToString())
                .Concat(Checks.Select(c => Check(c).Checked.ToString()))
                .Concat(new[] { Text("mTextFactoryCode").Text, Text("mTextUserCode").Text }));
        }

        /// <summary>Sets combo indexes in the order given (the Wiegand mode refills the start bytes).</summary>
        private void Choose(params object[] pairs)
        {
            // Arguments alternate name, value and need an even count. The value's type picks the
            // control: bool sets a CheckBox, string a TextBox, and anything else is unboxed as an
            // int ComboBox index.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                if (pairs[i + 1] is bool b)
                    Check((string)pairs[i]).Checked = b;
                else if (pairs[i + 1] is string s)
                    Text((string)pairs[i]).Text = s;
                else
                    Combo((string)pairs[i]).SelectedIndex = (int)pairs[i + 1];
            }
        }

        /// <summary>Changes every setting on the page, so a read has to bring each one back.</summary>
        private void Scramble()
        {
            foreach (string c in Combos)
                Combo(c).SelectedIndex = Combo(c).SelectedIndex == 0 ? 1 : 0;
            foreach (string c in Checks)
                Check(c).Checked = !Check(c).Checked;
            Choose("mTextFactoryCode", "0000000000000000", "mTextUserCode", "0000000000000000");
        }

        private void ReadBack(string settings, string key)
        {
            Scramble();
            // Guards the round trip: if scrambling left the string equal, the final Equal would
            // prove nothing.
            Assert.NotEqual(settings, Settings());
            Assert.Equal("读配置卡，成功，专属配置卡密码：" + key, Run("btn_Read_Click"));
            Assert.Equal(settings, Settings());
        }

        private string[] FactoryKeys()
        {
            // Reads the factory keys back from the card through the security page; both key boxes
            // are returned in order.
            var security = new FormUI.SecurityParametersForm(mMain);
            Click(security, "mBtnGetFacCode_MouseUp");
            Assert.Equal("获取密钥成功", mStatus.Text);
            return new[] { Get<Control>(security, "mTextGetCode").Text, Get<Control>(security, "mTextGetUserCode").Text };
        }

        /// <summary>
        /// Clicks the gear; the key dialog gets the text and OK, other dialogs are closed and
        /// their texts returned.
        /// </summary>
        private List<string> Gear(string key)
        {
            var texts = new List<string>();
            // Ticks keep firing inside the modal loop that Click blocks in, checking every 50 ms
            // for dialogs to answer.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (f is FormUI.InputUserKeyForm)
                    {
                        Get<Control>(f, "mTextKey").Text = key;
                        // Setting DialogResult on a modal form ends its modal loop, which is how
                        // the gear dialog gets OK.
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Mono's MessageBox draws its text: it is kept in a field, not a control.
                        var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        // Falls back to the texts of the form's controls when that field is
                        // absent.
                        texts.Add(field != null ? (string)field.GetValue(f) : string.Join("\n", AllTexts(f)));
                        f.Close();
                    }
                }
            };
            timer.Start();
            Click(mPage, "pic_set_MouseClick");
            // Stopped after Click returns, so dialogs from later steps are not answered by this
            // timer.
            timer.Stop();
            return texts;
        }

        [Fact]
        public void Create_then_read_restores_every_setting_and_shows_the_key()
        {
            // Read mode 1 is chosen so the content-reading combos and the 8-byte codes take part
            // in the round trip.
            Choose("mComWgMode", 2, "mComWgBitWidth", 9, "mComWgByteWidth", 5, "mComWgCheckBit", 0, "mComKeyBoardMode", 0,
                "cb_KeyBoard_WG_Mode", 1, "mCBtnCpu", false, "mCBtnOtherCard", false, "mComMFOrder", 0,
                "mComStartByte4UID", 3, "mComStartByte7UID", 2, "mCom15693Order", 0, "mCom15693StartByte", 1,
                "mComReadMode", 1, "mComHDStartBlock", 3, "mComHDContentOrder", 1, "mComHDContentStartByte", 2,
                "mComCfgSelect", 0, "mTextFactoryCode", "0102030405060708", "mTextUserCode", "A1A2A3A4A5A6A7A8");
            string settings = Settings();
            Assert.Equal("创建配置卡，成功", Run("btn_Create_Click"));
            ReadBack(settings, "FFFFFF");
        }

        [Fact]
        public void Modify_then_read_shows_the_new_settings()
        {
            Assert.Equal("创建配置卡，成功", Run("btn_Create_Click"));
            Choose("mComWgMode", 5, "mComWgBitWidth", 20, "mComWgByteWidth", 10, "mComReadMode", 0, "mCBtn15693", true,
                "mCBtnMifare", false, "mCom15693Order", 0, "mTextUserCode", "0011223344556677");
            string settings = Settings();
            Assert.Equal("修改配置卡，成功", Run("btn_Modify_Click"));
            ReadBack(settings, "FFFFFF");
        }

        [Fact]
        public void Create_and_modify_with_the_boxes_checked_set_the_factory_keys()
        {
            Choose("ch_WithMuKey", true, "ch_WithUserKey", true,
                "mTextFactoryCode", "1011121314151617", "mTextUserCode", "2021222324252627");
            Assert.Equal("创建配置卡，成功", Run("btn_Create_Click"));
            // With both boxes checked, create stores both codes as the factory keys.
            Assert.Equal(new[] { "1011121314151617", "2021222324252627" }, FactoryKeys());

            Choose("ch_WithMuKey", false, "mTextFactoryCode", "3031323334353637", "mTextUserCode", "4041424344454647");
            Assert.Equal("修改配置卡，成功", Run("btn_Modify_Click"));
            // With ch_WithMuKey cleared, modify leaves the first key as created and replaces only
            // the user key.
            Assert.Equal(new[] { "1011121314151617", "4041424344454647" }, FactoryKeys());
        }

        [Fact]
        public void Gear_key_is_saved_and_used_by_the_next_create_and_modify()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");
            // The gear writes the key to config.json, so the file is restored in finally for later
            // tests.
            string saved = File.ReadAllText(path);
            try
            {
                Assert.Equal("创建配置卡，成功", Run("btn_Create_Click"));
                Assert.Empty(Gear("A1B2C3D4E5F6"));
                Assert.Equal("A1B2C3D4E5F6", UIUtils.GetKey());
                // The card was created under the previous key, so modifying with the new one is
                // refused.
                Assert.Equal("密钥/密码错误！", Run("btn_Modify_Click"));

                Assert.Equal("回收配置卡，成功", Run("btn_Reset_Click"));
                Assert.Equal("创建配置卡，成功", Run("btn_Create_Click"));
                Assert.Equal("修改配置卡，成功", Run("btn_Modify_Click"));
                // After recycling and re-creating under the new key, the read shows its first six
                // characters, A1B2C3.
                Assert.Equal("读配置卡，成功，专属配置卡密码：A1B2C3", Run("btn_Read_Click"));

                // Non-hex, empty and short keys each raise exactly one dialog and leave the saved
                // key unchanged.
                foreach (string refused in new[] { "GHIJKLMNOPQR", "", "1234" })
                {
                    Assert.Equal("修改客户密钥失败！", Assert.Single(Gear(refused)));
                    Assert.Equal("A1B2C3D4E5F6", UIUtils.GetKey());
                }
            }
            finally
            {
                File.WriteAllText(path, saved);
            }
        }

        [Fact]
        public void Recycle_makes_the_card_blank_and_it_can_be_created_again()
        {
            Assert.Equal("创建配置卡，成功", Run("btn_Create_Click"));
            Assert.Equal("回收配置卡，成功", Run("btn_Reset_Click"));
            Assert.Equal("非法卡！", Run("btn_Read_Click"));
            Assert.Equal("创建配置卡，成功", Run("btn_Create_Click"));
        }

        [Fact]
        public void Content_reading_with_a_short_key_shows_the_error_and_writes_nothing()
        {
            Choose("mComReadMode", 1, "mTextFactoryCode", "01020304");
            Assert.Contains("请输入8字节厂商密钥", Dialog(() => Click(mPage, "btn_Create_Click")));
            // Here the test expects -19 from ResetConfigCard, not the success a created card
            // gives.
            Assert.Equal(-19, UsbHidHelper.ResetConfigCard());

            Choose("mTextFactoryCode", "0102030405060708");
            Assert.Equal("创建配置卡，成功", Run("btn_Create_Click"));
            string settings = Settings();
            Choose("mComWgMode", 0, "mTextUserCode", "0102");
            Assert.Contains("请输入8字节客户密钥", Dialog(() => Click(mPage, "btn_Modify_Click")));
            Choose("mTextUserCode", "1122334455667788");
            // The rejected modify must leave the card holding the settings from the create.
            ReadBack(settings, "FFFFFF");
        }

        [Fact]
        public void Blank_or_already_issued_cards_are_refused()
        {
            Assert.Equal("非法卡！", Run("btn_Modify_Click"));
            Assert.Equal("非法卡！", Run("btn_Reset_Click"));
            Assert.Equal("创建配置卡，成功", Run("btn_Create_Click"));
            // An already created card is refused for create, as a blank one is for modify and
            // recycle.
            Assert.Equal("非法卡！", Run("btn_Create_Click"));
        }
    }
}

/*
 * Checks ISO15693 tag reads and writes through the card, user-card and security-tag pages, and
 * through direct UsbHidHelper calls. PutTag sets the tag the reader sees by pointing
 * ICREADER_FIELD at a temporary file that holds a UID, or at an empty file for no tag. Tests that
 * never call PutTag expect FixedUid. Dispose restores the variable and deletes the file for each
 * instance. Pages that issue or read on worker threads are waited on through their private busy
 * flags before a test goes on.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static dravoro.Tests.TestSupport;

namespace dravoro.Tests
{
    /// <summary>
    /// G1 (ISO15693) tags on 普通标签操作, 用户卡发卡 (single and batch) and 安全标签读写.
    /// The tag on the reader is chosen by the file named in ICREADER_FIELD, restored at the end.
    /// </summary>
    public class TagTests : IDisposable
    {
        /// <summary>
        /// The UID reported when ICREADER_FIELD is left as it was found, as the first test's
        /// assertions expect.
        /// </summary>
        private const string FixedUid = "E00401503C5A217E";
        /// <summary>
        /// GetTempFileName creates the file empty, so it exists before PutTag writes to it.
        /// </summary>
        private readonly string mField = Path.GetTempFileName();
        /// <summary>
        /// Kept per instance so that Dispose can put back the earlier value, null included.
        /// </summary>
        private readonly string mSavedField = Environment.GetEnvironmentVariable("ICREADER_FIELD");
        private readonly MainForm mMain = new MainForm();

        public TagTests()
        {
            UsbHidHelper.USBHidInitCommunicate();
            mMain.Show();
        }

        public void Dispose()
        {
            mMain.Close();
            Environment.SetEnvironmentVariable("ICREADER_FIELD", mSavedField);
            File.Delete(mField);
        }

        /// <summary>Puts the tag with this UID on the reader; null takes every tag away.</summary>
        private void PutTag(string uid)
        {
            // Set on every call because the previous instance's Dispose restored the old value;
            // null is written as an empty file.
            Environment.SetEnvironmentVariable("ICREADER_FIELD", mField);
            File.WriteAllText(mField, uid ?? "");
        }

        private string Status
        {
            get { return Get<Label>(mMain, "mLabStatus").Text; }
        }

        private static void Select(Form page, string combo, int index)
        {
            Get<ComboBox>(page, combo).SelectedIndex = index;
        }

        /// <summary>Waits until the user-card page's issue or read thread has finished.</summary>
        private static void WaitIdle(Form page)
        {
            // Both private flags are read by name; the page is idle only when it is neither
            // issuing nor reading.
            PumpUntil(() => !Get<bool>(page, "mIsRunning") && !Get<bool>(page, "mIsReadding"));
        }

        [Fact]
        public void Tag_page_shows_the_uids_and_writes_and_reads_blocks()
        {
            CardForm page = OpenPage<CardForm>(mMain, "mLabBtnCard");
            Click(page, "mBtnGetSupportUID_MouseUp");
            // The first query shows the UID together with its type; the second shows the bare UID.
            Assert.Equal("卡号： " + FixedUid + "  卡类型： G1 卡", Text(page, "mTextUID"));
            Click(page, "mGet156931_MouseUp");
            Assert.Equal(FixedUid, Text(page, "mTextGtIcodeUID"));

            // Start index 4 and count index 3 write three 4-byte blocks, 12 bytes in all; the rows
            // asserted below show them at blocks 3 to 5.
            Select(page, "mCommStartWriteBlock", 4);
            Select(page, "mCommBlockWriteCount", 3);
            SetText(page, "mTextWriteBlock", "0102030405060708090A0B0C");
            Click(page, "mBtnWrite_MouseUp");
            Assert.Equal("写数据成功", Status);

            // Start index 1 reads from block 0, since row 3 is labelled as block 3; count index 10
            // gives ten rows.
            Select(page, "mCommStartBlock", 1);
            Select(page, "mCommBlockCount", 10);
            Click(page, "mBtnRead_MouseUp");
            ListView list = Get<ListView>(page, "m15693ListView");
            Assert.Equal(10, list.Items.Count);
            Assert.Equal("第3块", list.Items[3].Text);
            Assert.Equal("01020304", list.Items[3].SubItems[1].Text);
            Assert.Equal("090A0B0C", list.Items[5].SubItems[1].Text);

            // Eleven bytes, instead of the 12 that three blocks take, are refused.
            SetText(page, "mTextWriteBlock", "0102030405060708090A0B");
            Assert.Contains("数据长度不正确", Dialog(() => Click(page, "mBtnWrite_MouseUp")));
        }

        [Fact]
        public void User_card_issue_writes_the_number_and_read_shows_it()
        {
            UserCardForm page = OpenPage<UserCardForm>(mMain, "mLabUserCardIssue");
            // 4294967296 is 2^32, one past the top of the range the dialog quotes.
            SetText(page, "mTextUserUID", "4294967296");
            Assert.Contains("0 - 4294967295", Dialog(() => Click(page, "mBtnCreateUserCard_MouseUp")));

            // 305419896 is 0x12345678; after the card is issued, the box moves to the next number.
            SetText(page, "mTextUserUID", "305419896");
            Click(page, "mBtnCreateUserCard_MouseUp");
            PumpUntil(() => Status.EndsWith("发卡成功！"));
            WaitIdle(page);
            Assert.Equal("305419897", Text(page, "mTextUserUID"));

            Click(page, "mBtnReadCard_MouseUp");
            PumpUntil(() => Text(page, "mTextReadUID") == "305419896");
            WaitIdle(page);

            // WG34 at block 10, start byte 0: the number fills block 10 big-endian.
            byte[] block = new byte[255];
            byte len = 0;
            // Reads block 10 directly, without the page; 0 is the success result and len the
            // number of bytes returned.
            Assert.Equal(0, UsbHidHelper.ISO15693ReadForSecurity(0, 10, ref block[0], ref len, 255));
            Assert.Equal("12345678", Utils.ByteArrayToString(block, 0, len));
        }

        [Fact]
        public void Batch_issue_numbers_each_new_tag_once_until_stopped()
        {
            UserCardForm page = OpenPage<UserCardForm>(mMain, "mLabUserCardIssue");
            Control button = Get<Control>(page, "mBtnAutoWriteCard");
            // The batch starts at 500 with the first tag present, and the button's caption
            // switching to its stop text shows the loop is running.
            PutTag("E0040150AAAA0001");
            SetText(page, "mTextUserUID", "500");
            Click(page, "mBtnAutoWriteCard_MouseUp");
            Assert.Equal("停止发卡", button.Text);
            PumpUntil(() => Text(page, "mTextUserUID") == "501");
            // The loop then asks for another card, and the box stays at 501 because the tag still
            // on the reader is not issued twice.
            PumpUntil(() => Status == "请替换卡片 ...");
            Assert.Equal("501", Text(page, "mTextUserUID"));

            PutTag("E0040150AAAA0002");
            // The new UID counts as a new tag and is numbered 501, moving the box to 502; the
            // second press then stops the batch.
            PumpUntil(() => Text(page, "mTextUserUID") == "502");
            Click(page, "mBtnAutoWriteCard_MouseUp");
            PumpUntil(() => button.Text == "批量发卡");

            // Each tag kept its own number, also after being taken away and put back.
            PutTag("E0040150AAAA0001");
            Click(page, "mBtnReadCard_MouseUp");
            PumpUntil(() => Text(page, "mTextReadUID") == "500");
            // Waited on before the tag is swapped, so the next read cannot start while this one
            // still runs.
            WaitIdle(page);
            PutTag("E0040150AAAA0002");
            Click(page, "mBtnReadCard_MouseUp");
            PumpUntil(() => Text(page, "mTextReadUID") == "501");
            WaitIdle(page);
        }

        [Fact]
        public void Security_tag_page_writes_and_reads_a_block_from_the_menu()
        {
            SecurityCardForm page = OpenPage<SecurityCardForm>(mMain, "mLabSecurityCard");
            // Opening the page makes its menu label bold; both buttons warn while no block address
            // is selected.
            Assert.Equal(FontStyle.Bold, Get<Label>(mMain, "mLabSecurityCard").Font.Style);
            Assert.Contains("请选择块地址！", Dialog(() => Click(page, "mBtnWrite_MouseUp")));
            Assert.Contains("请选择块地址！", Dialog(() => Click(page, "mBtnRead_MouseUp")));

            Select(page, "mCommStartWriteBlock", 1);
            SetText(page, "mTextWriteBlock", "A1B2C3");
            // Three bytes are refused, since the dialog asks for four.
            Assert.Contains("请输入4字节数据", Dialog(() => Click(page, "mBtnWrite_MouseUp")));
            SetText(page, "mTextWriteBlock", "A1B2C3D4");
            Click(page, "mBtnWrite_MouseUp");
            PumpUntil(() => Status == "写数据成功");

            Select(page, "mCommStartReadBlock", 1);
            Click(page, "mBtnRead_MouseUp");
            PumpUntil(() => Text(page, "mTextReadBlock") == "A1B2C3D4");
            // Waits for the read thread to finish so that it does not outlive the test's main
            // window.
            PumpUntil(() => !Get<bool>(page, "mIsReading"));
        }

        [Fact]
        public void Without_a_tag_every_page_fails()
        {
            // With an empty field file, the card page must clear its old text and report a
            // timeout.
            PutTag(null);
            CardForm card = OpenPage<CardForm>(mMain, "mLabBtnCard");
            SetText(card, "mTextUID", "old");
            Click(card, "mBtnGetSupportUID_MouseUp");
            Assert.Equal("", Text(card, "mTextUID"));
            Assert.Equal("超时！", Status);
            SetText(card, "mTextGtIcodeUID", "old");
            Click(card, "mGet156931_MouseUp");
            Assert.Equal("", Text(card, "mTextGtIcodeUID"));
            Click(card, "mBtnRead_MouseUp");
            Assert.Empty(Get<ListView>(card, "m15693ListView").Items);

            // Deleting the file while the variable still names it also leaves no tag; the number
            // stays 7 because nothing was issued.
            File.Delete(mField);
            UserCardForm user = OpenPage<UserCardForm>(mMain, "mLabUserCardIssue");
            SetText(user, "mTextUserUID", "7");
            Click(user, "mBtnCreateUserCard_MouseUp");
            WaitIdle(user);
            PumpUntil(() => Status == "超时！");
            Assert.Equal("7", Text(user, "mTextUserUID"));

            SecurityCardForm security = OpenPage<SecurityCardForm>(mMain, "mLabSecurityCard");
            Select(security, "mCommStartReadBlock", 1);
            SetText(security, "mTextReadBlock", "old");
            Click(security, "mBtnRead_MouseUp");
            // A failed security read clears the old text.
            PumpUntil(() => Text(security, "mTextReadBlock") == "");
        }

        [Fact]
        public void Blocks_past_the_tag_end_fail()
        {
            byte[] data = new byte[255];
            byte len = 0;
            // A read of four blocks from block 24 returns 16 bytes, so blocks 24 to 27 exist;
            // every call below reaches block 28 and must fail.
            Assert.Equal(0, UsbHidHelper.ISO15693Read(0, 0, 24, 4, ref data[0], ref data[0], ref len, 255));
            Assert.Equal(16, len);
            Assert.NotEqual(0, UsbHidHelper.ISO15693Read(0, 0, 25, 4, ref data[0], ref data[0], ref len, 255));
            Assert.NotEqual(0, UsbHidHelper.ISO15693Write(0, 0, 27, 2, ref data[0], ref data[0], 8));
            Assert.NotEqual(0, UsbHidHelper.ISO15693ReadForSecurity(0, 28, ref data[0], ref len, 255));
            Assert.NotEqual(0, UsbHidHelper.ISO15693WriteForSecurity(0, 28, ref data[0]));
        }

        [Fact]
        public void Non_administrators_keep_two_card_entries()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");
            string saved = File.ReadAllText(path);
            MainForm main = null;
            try
            {
                // Written before the window is built, so the window starts with the
                // non-administrator setting.
                File.WriteAllText(path, saved.Replace("\"CfgType\": 1", "\"CfgType\": 0"));
                main = new MainForm();
                main.Show();
                Assert.False(Get<Label>(main, "mLabSecurityCard").Visible);
                // The panel must shrink to exactly two label heights, the two entries left to a
                // non-administrator.
                Assert.Equal(2 * Get<Label>(main, "mLabUserCardIssue").Height, Get<Panel>(main, "mMangePanel").Height);
            }
            finally
            {
                // The ?. covers a constructor that threw before main was assigned; the config is
                // restored either way.
                main?.Close();
                File.WriteAllText(path, saved);
            }
            // mMain was built under the administrator config before the rewrite, so its entry
            // stays visible.
            Assert.True(Get<Label>(mMain, "mLabSecurityCard").Visible);
            // A new administrator window sets the static admin flag back after the window above
            // cleared it.
            MainForm admin = new MainForm();
            admin.Show();
            admin.Close();
        }
    }
}

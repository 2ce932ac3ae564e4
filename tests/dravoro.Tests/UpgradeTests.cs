using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using Xunit;
using static dravoro.Tests.TestSupport;

namespace dravoro.Tests
{
    /// <summary>The upgrade page opens BIN and HEX files and upgrades the reader.</summary>
    public class UpgradeTests : IDisposable
    {
        private readonly string mDir = Path.Combine(Path.GetTempPath(), "dravoro-upgrade-" + Guid.NewGuid().ToString("N"));

        public UpgradeTests()
        {
            UsbHidHelper.USBHidInitCommunicate();
            Directory.CreateDirectory(mDir);
        }

        public void Dispose()
        {
            Directory.Delete(mDir, true);
        }

        private string WriteFile(string name, byte[] data)
        {
            string path = Path.Combine(mDir, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        private string WriteFile(string name, params string[] lines)
        {
            string path = Path.Combine(mDir, name);
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        /// <summary>An Intel HEX record with its checksum.</summary>
        private static string Record(int type, int address, params byte[] data)
        {
            byte[] head = { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type };
            byte[] all = head.Concat(data).ToArray();
            byte sum = (byte)-all.Sum(b => b);
            return ":" + string.Concat(all.Concat(new[] { sum }).Select(b => b.ToString("X2")));
        }

        private static byte[] Image(int size)
        {
            Random random = new Random(size);
            byte[] data = new byte[size];
            random.NextBytes(data);
            return data;
        }

        /// <summary>Opens the upgrade page through the main window's menu, as a user does.</summary>
        private static UpgradeForm OpenPage(out MainForm main)
        {
            main = new MainForm();
            main.Show();
            return OpenPage<UpgradeForm>(main, "mLabBtnUpgradeReader");
        }

        /// <summary>
        /// The page's own open logic for a chosen path (the 打开文件 dialog's answer); returns the
        /// texts of the message boxes it shows.
        /// </summary>
        private static List<string> Open(UpgradeForm page, string path)
        {
            return MessageBoxes(() => Call(page, "OpenBinorHexFile", path));
        }

        /// <summary>
        /// Runs the action with ICREADER_BOOTLOADER set for the reader stand-in, then restores it
        /// (Mono passes the process's variables on to the native getenv).
        /// </summary>
        private static void WithBootloader(string kind, Action action)
        {
            string saved = Environment.GetEnvironmentVariable("ICREADER_BOOTLOADER");
            Environment.SetEnvironmentVariable("ICREADER_BOOTLOADER", kind);
            try
            {
                action();
            }
            finally
            {
                Environment.SetEnvironmentVariable("ICREADER_BOOTLOADER", saved);
            }
        }

        /// <summary>
        /// Runs the action and returns the texts of the message boxes it shows, closing each. Mono's
        /// MessageBox draws its text, so it is read from the box's own field.
        /// </summary>
        private static List<string> MessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        [Fact]
        public void Open_bin_shows_its_size_start_name_and_dump()
        {
            byte[] data = new byte[1044];
            Array.Copy(System.Text.Encoding.ASCII.GetBytes("ABCDEFGHIJKLMNOPQRST"), data, 20);
            string path = WriteFile("app.bin", data);
            UpgradeForm page = new UpgradeForm();
            Assert.Empty(Open(page, path));
            Assert.Equal("1.20 K byte", Text(page, "mTextFileSize"));
            Assert.Equal("0x0000", Text(page, "mTextStartAddr"));
            Assert.Equal(path, Text(page, "mTextFilePath"));
            Assert.EndsWith(" app", Get<Label>(page, "mLabFirmwareName").Text);
            string dump = Get<RichTextBox>(page, "mRichTextBin").Text;
            Assert.StartsWith("00000000 :   41 42 43 44 45 46 47 48 49 4A 4B 4C 4D 4E 4F 50  ;   ABCDEFGHIJKLMNOP", dump);
            Assert.Contains("00000010 :   51 52 53 54 00 ", dump);
            Assert.Contains("00000410 :   00 00 00 00 " + new string(' ', 36) + " ;   ....", dump);
            page.Dispose();

            // A file without an extension, chosen through All Files, is read as BIN as well.
            page = new UpgradeForm();
            Assert.Empty(Open(page, WriteFile("firmware", data)));
            Assert.Equal("1.20 K byte", Text(page, "mTextFileSize"));
            Assert.True(Get<bool>(page, "mIsOpenFile"));
            page.Dispose();
        }

        [Fact]
        public void Open_hex_places_data_records_by_their_extended_address()
        {
            // A linear base (type 04) with a gap between two records, and a skipped type 05 record.
            string linear = WriteFile("linear.hex",
                Record(4, 0, 0x08, 0x00),
                Record(0, 0x0010, 0xDE, 0xAD),
                Record(0, 0x0000, 0x41, 0x42, 0x43),
                Record(5, 0, 0x08, 0x00, 0x01, 0x00),
                Record(1, 0));
            UpgradeForm page = new UpgradeForm();
            Assert.Empty(Open(page, linear));
            Assert.Equal("0.18 K byte", Text(page, "mTextFileSize"));
            Assert.Equal("0x8000000", Text(page, "mTextStartAddr"));
            Assert.Equal(linear, Text(page, "mTextFilePath"));
            Assert.Equal("08000000 :   41 42 43 00 00 00 00 00 00 00 00 00 00 00 00 00  ;   ABC.............\n"
                + "08000010 :   DE AD " + new string(' ', 42) + " ;   ..\n", Get<RichTextBox>(page, "mRichTextBin").Text.Replace("\r\n", "\n"));
            Assert.True(Get<bool>(page, "mIsOpenFile"));
            page.Dispose();

            // A segment base (type 02) counts in 16-byte paragraphs.
            string segment = WriteFile("segment.hex", Record(2, 0, 0x10, 0x00), Record(0, 0x0020, 0x55), Record(1, 0));
            page = new UpgradeForm();
            Assert.Empty(Open(page, segment));
            Assert.Equal("0x10020", Text(page, "mTextStartAddr"));
            Assert.Equal("0.1 K byte", Text(page, "mTextFileSize"));
            page.Dispose();
        }

        [Fact]
        public void Bad_files_are_refused_also_after_a_good_one()
        {
            string badSum = Record(0, 0, 0x01, 0x02);
            badSum = badSum.Substring(0, badSum.Length - 2) + "00";
            string good = WriteFile("good.bin", Image(100));
            string locked = WriteFile("locked.bin", Image(100));
            string lockedHex = WriteFile("locked.hex", Record(0, 0, 0x01), Record(1, 0));
            var cases = new[] {
                Tuple.Create(WriteFile("badsum.hex", Record(0, 0x10, 0x09), badSum, Record(1, 0)), new[] { "校验错误 !", "解析Hex文件错误 ！" }),
                Tuple.Create(WriteFile("noend.hex", Record(0, 0, 0x01, 0x02)), new[] { "解析Hex文件错误 ！" }),
                // A record 2 MB past the first one: more than the 2032 KB image buffer.
                Tuple.Create(WriteFile("big.hex", Record(0, 0, 0x01), Record(4, 0, 0x00, 0x20), Record(0, 0, 0x02), Record(1, 0)), new[] { "解析Hex文件错误 ！" }),
                // Another program holds the file open.
                Tuple.Create(locked, new[] { "读取文件失败 !", "读取Bin文件错误 ！" }),
                Tuple.Create(lockedHex, new[] { "解析Hex文件错误 ！" }) };
            using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            using (new FileStream(lockedHex, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                foreach (var c in cases)
                {
                    UpgradeForm page = new UpgradeForm();
                    Assert.Equal(c.Item2, Open(page, c.Item1));
                    Assert.False(Get<bool>(page, "mIsOpenFile"));
                    Assert.Equal("", Text(page, "mTextFilePath"));
                    page.Dispose();

                    // After a good file, the bad one leaves nothing to upgrade.
                    page = new UpgradeForm();
                    Assert.Empty(Open(page, good));
                    Assert.Equal(c.Item2, Open(page, c.Item1));
                    Assert.False(Get<bool>(page, "mIsOpenFile"));
                    page.Dispose();
                }
            }
        }

        [Fact]
        public void Start_without_a_file_asks_for_one()
        {
            UpgradeForm page = OpenPage(out MainForm main);
            Assert.Equal(new[] { "请打开Hex或者Bin文件 ！" }, MessageBoxes(() => Click(page, "mBtnStartICP_MouseUp")));
            Assert.False(Get<bool>(page, "mIsUpgrading"));
            main.Close();
        }

        /// <summary>
        /// The 1000-byte image is no multiple of the old bootloaders' 48-byte chunks: the last
        /// progress line counts exactly the image.
        /// </summary>
        [Theory]
        [InlineData("new", "跳转app成功", "已经下载 1000 字节")]
        [InlineData("old", "跳转App 成功, 升级结束", "Flash 已写入1000 字节")]
        [InlineData("MH32F", "跳转App 成功, 升级结束", "Flash 已写入1000 字节")]
        public void Upgrade_runs_to_100_percent_on_each_bootloader(string kind, string success, string written)
        {
            byte[] image = Image(1000);
            string path = WriteFile("fw.bin", image);
            WithBootloader(kind, () =>
            {
                UpgradeForm page = OpenPage(out MainForm main);
                Assert.Empty(Open(page, path));
                Click(page, "mBtnStartICP_MouseUp");
                Assert.Equal("停 止 升 级", Get<SkinButton>(page, "mBtnStartICP").Text);
                PumpUntil(() => Get<SkinButton>(page, "mBtnStartICP").Text == "开 始 升 级");
                string log = Get<RichTextBox>(page, "mTextLogcat").Text;
                Assert.Contains(success, log);
                Assert.Contains(written, log);
                Assert.DoesNotContain("失败", log);
                Assert.Equal("100%", Get<Label>(page, "mLabParcent").Text);
                main.Close();
                if (kind != "new")
                {
                    // The old bootloaders' check: the image's bytes, each XORed with 0x86, summed.
                    uint check = (uint)image.Sum(b => b ^ 0x86);
                    Func<uint, int> verify = kind == "old"
                        ? (Func<uint, int>)(v => UsbHidHelper.CheckBootloader(0, 0, 1000, v))
                        : v => UpdateHelper.CheckBootloaderForTooBigFile(0, 0, 1000, v);
                    Assert.Equal(0, verify(check));
                    Assert.NotEqual(0, verify(check + 1));
                    Assert.NotEqual(0, verify((uint)image.Sum(b => b)));
                }
            });
        }

        /// <summary>
        /// Opens a 4 KB image and starts the upgrade; the action runs while the download is under
        /// way (past 5 % and before 95 %, the upgrade still running).
        /// </summary>
        private void StartUpgrade(UpgradeForm page, Action midway)
        {
            Assert.Empty(Open(page, WriteFile("fw.bin", Image(4096))));
            Label percent = Get<Label>(page, "mLabParcent");
            percent.TextChanged += delegate
            {
                if (int.TryParse(percent.Text.TrimEnd('%'), out int step) && step > 5 && step < 95 && Get<bool>(page, "mIsUpgrading"))
                {
                    midway();
                }
            };
            Click(page, "mBtnStartICP_MouseUp");
        }

        [Fact]
        public void Stop_during_an_upgrade_stops_it_and_brings_the_buttons_back()
        {
            UpgradeForm page = OpenPage(out MainForm main);
            // Clicks 停止升级 as soon as the download shows progress.
            StartUpgrade(page, () => Click(page, "mBtnStartICP_MouseUp"));
            RichTextBox log = Get<RichTextBox>(page, "mTextLogcat");
            PumpUntil(() => log.Text.Contains("停止升级"));
            Assert.Equal("开 始 升 级", Get<SkinButton>(page, "mBtnStartICP").Text);
            Assert.True(Get<SkinButton>(page, "mBtnOpenFile").Enabled);
            Assert.False(Get<ProgressBar>(page, "mProgressBar").Visible);
            Assert.DoesNotContain("跳转app", log.Text);
            main.Close();
        }

        [Fact]
        public void Closing_the_program_while_a_large_file_is_shown_ends_the_open_quietly()
        {
            UpgradeForm page = OpenPage(out MainForm main);
            string path = WriteFile("big.bin", Image(64 * 1024));
            Exception error = null;
            // On its own thread, as 打开文件 opens it.
            System.Threading.Thread open = new System.Threading.Thread(() =>
            {
                try { Call(page, "OpenBinorHexFile", path); } catch (Exception e) { error = e; }
            });
            open.Start();
            PumpUntil(() => Get<RichTextBox>(page, "mRichTextBin").TextLength > 0);
            main.Close();
            PumpUntil(() => !open.IsAlive);
            Assert.Null(error);
        }

        [Fact]
        public void Main_window_close_icon_during_an_upgrade_tells_the_page()
        {
            UpgradeForm page = OpenPage(out MainForm main);
            StartUpgrade(page, () => Call(main, "skinPictureBox8_Click", main, EventArgs.Empty));
            // The page's FormClosing stops the worker and keeps it from invoking onto the page.
            PumpUntil(() => Get<bool>(page, "mIsClosing"));
            Assert.False(Get<bool>(page, "mIsUpgrading"));
        }
    }
}

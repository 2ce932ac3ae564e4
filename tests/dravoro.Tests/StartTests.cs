/*
 * Tests the connection window's scan, stop and restart, and the shortcut that opens the main
 * window without connecting. They also cover the main window's menu, section headers and
 * administrator setting, and the message box. Windows shown modally block the handler that opened
 * them. To get past that, each test starts a WinForms timer whose ticks run inside that modal
 * loop, find the window in Application.OpenForms and close it. Sequences that could hang run on a
 * background thread joined with a timeout, carrying any exception back through a captured
 * variable. Tests that close communication reopen it before returning.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static dravoro.Tests.TestSupport;

namespace dravoro.Tests
{
    /// <summary>The connection window, the main window's menu and the message box.</summary>
    public class StartTests
    {
        /// <summary>Runs the action and closes the main window the connection form opens with its close icon.</summary>
        private static string ConnectAndCloseMainForm(UsbConnectForm connect, Action action)
        {
            string status = null;
            bool opened = false;
            // Ticks run on this thread's message loop, including the main window's modal loop, so
            // the handler acts while action is still blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Only a modal MainForm counts. The connection status is read while that window is
                // visible, before closing it can change anything.
                MainForm main = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Modal);
                if (main != null && main.Visible)
                {
                    opened = true;
                    status = Get<Label>(connect, "mLabStatus").Text;
                    Call(main, "skinPictureBox8_Click", main, EventArgs.Empty);
                }
            };
            timer.Start();
            action();
            // Covers an action that returns before the main window appears; without this wait the
            // timer could stop first and status would stay null.
            PumpUntil(() => opened);
            timer.Stop();
            return status;
        }

        [Fact]
        public void Connect_scans_and_opens_the_main_window()
        {
            UsbConnectForm connect = new UsbConnectForm();
            connect.Show();
            Assert.Equal("dravoro", connect.Text);
            // The handler gets a left-button mouse argument as its MouseUp would; the status
            // asserted is the one captured while the main window was open.
            string status = ConnectAndCloseMainForm(connect, () => Call(connect, "mBtnConDevice_MouseUp", connect, LeftClick));
            Assert.Equal("连接设备成功", status);
            // After the main window closes, reopening communication still returns 0, the result
            // these tests treat as success.
            Assert.Equal(0, UsbHidHelper.USBHidInitCommunicate());
        }

        [Fact]
        public void Stop_during_a_scan_stops_it()
        {
            UsbConnectForm connect = new UsbConnectForm();
            connect.Show();
            // The second press while the first scan runs acts as stop; no modal main window may
            // appear before the stop status shows.
            Call(connect, "mBtnConDevice_MouseUp", connect, LeftClick);
            Call(connect, "mBtnConDevice_MouseUp", connect, LeftClick);
            Label status = Get<Label>(connect, "mLabStatus");
            PumpUntil(() => status.Text == "停止扫描");
            Assert.DoesNotContain(Application.OpenForms.OfType<MainForm>(), f => f.Modal);
            connect.Close();
            // The reader restarted by the scan answers again a moment later.
            PumpUntil(() => UsbHidHelper.USBHidInitCommunicate() == 0, 3000);
        }

        [Fact]
        public void Stop_and_start_again_before_the_scan_checks_runs_one_scan()
        {
            // Start, stop and start again in quick succession; only one scan may open a main
            // window.
            UsbConnectForm connect = new UsbConnectForm();
            connect.Show();
            var mains = new System.Collections.Generic.List<MainForm>();
            DateTime firstOpened = DateTime.MaxValue;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Except adds each window only once, so mains counts the distinct main windows
                // opened during the test.
                mains.AddRange(Application.OpenForms.OfType<MainForm>().Where(f => f.Modal && f.Visible).Except(mains).ToList());
                if (mains.Count > 0 && firstOpened == DateTime.MaxValue)
                {
                    firstOpened = DateTime.Now;
                }
                // Left open for a while: a second scan still running would open a second main
                // window over the first. The newest is closed first.
                MainForm open = mains.LastOrDefault(f => f.Visible);
                // The null check comes first: while no window has opened, firstOpened is still
                // MaxValue, and AddSeconds on it would throw.
                if (open != null && DateTime.Now > firstOpened.AddSeconds(3))
                {
                    Call(open, "skinPictureBox8_Click", open, EventArgs.Empty);
                }
            };
            timer.Start();
            // The first scan checks its stop flag only after its first poll.
            Call(connect, "mBtnConDevice_MouseUp", connect, LeftClick);
            Call(connect, "mBtnConDevice_MouseUp", connect, LeftClick);
            Call(connect, "mBtnConDevice_MouseUp", connect, LeftClick);
            // Waits until the connection form is disposed, which spans the three-second hold and
            // the closing done by the timer.
            PumpUntil(() => connect.IsDisposed);
            timer.Stop();
            // Exactly one distinct main window over the whole run shows that the stopped scan
            // never opened its own.
            Assert.Single(mains);
        }

        [Fact]
        public void A_click_while_the_stopped_scan_reports_does_not_hang()
        {
            // An exception on the worker thread would not fail the test, so it is stored here and
            // asserted after the join.
            Exception error = null;
            // Its own thread gives the connection window its own message loop, so a deadlock shows
            // as a join timeout rather than a stuck test run.
            System.Threading.Thread ui = new System.Threading.Thread(() =>
            {
                try
                {
                    UsbConnectForm connect = new UsbConnectForm();
                    connect.Show();
                    Call(connect, "mBtnConDevice_MouseUp", connect, LeftClick);
                    Call(connect, "mBtnConDevice_MouseUp", connect, LeftClick);
                    // The scan sees the stop and reports it while this thread is busy; the click
                    // after that then waits for the scan's lock.
                    System.Threading.Thread.Sleep(500);
                    Call(connect, "mBtnConDevice_MouseUp", connect, LeftClick);
                    // Waits on this thread for the stop status that the scan reports.
                    PumpUntil(() => Get<Label>(connect, "mLabStatus").Text == "停止扫描");
                    connect.Close();
                }
                catch (Exception e)
                {
                    error = e;
                }
            }) { IsBackground = true };
            ui.Start();
            // Fifteen seconds bounds the whole sequence; false means the third click or the stop
            // report never finished.
            Assert.True(ui.Join(15000), "the connection window hung");
            Assert.Null(error);
            // Gives the reader up to 3000 ms to answer again before later tests use it.
            PumpUntil(() => UsbHidHelper.USBHidInitCommunicate() == 0, 3000);
        }

        [Fact]
        public void Enter_main_window_opens_it_without_connecting_and_its_close_icon_ends_the_program()
        {
            // With communication closed there is no reader, so the main window opening proves the
            // shortcut does not connect.
            UsbHidHelper.USBHidExitCommunicate();
            // The program's own loop, on a thread of its own so that a loop that never ends fails
            // the test instead of hanging it.
            Exception error = null;
            System.Threading.Thread program = new System.Threading.Thread(() =>
            {
                UsbConnectForm connect = new UsbConnectForm();
                // Runs once the connection window is on screen inside Application.Run, so the
                // shortcut's modal main window opens within the program's own loop.
                connect.Shown += delegate
                {
                    try
                    {
                        ConnectAndCloseMainForm(connect, () => Call(connect, "mLabJumpMainForm_MouseDown", connect, LeftClick));
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                };
                // Returns only when the program's loop ends; the join below fails the test if
                // closing the main window leaves the loop running.
                Application.Run(connect);
            }) { IsBackground = true };
            program.Start();
            Assert.True(program.Join(15000), "Application.Run did not return");
            Assert.Null(error);
            // Reopens communication for the tests that follow.
            UsbHidHelper.USBHidInitCommunicate();
        }

        [Fact]
        public void Every_menu_entry_opens_its_page()
        {
            MainForm main = new MainForm();
            main.Show();
            Panel sub = Get<Panel>(main, "mSubPanel");
            // Each menu label is paired with the page type it must place in mSubPanel.
            var entries = new[] {
                Tuple.Create("mLabBtnDeviceOper", typeof(DeviceOperForm)),
                Tuple.Create("mLabBtnParameters", typeof(WorkParametersForm)),
                Tuple.Create("mLabSecurityParameters", typeof(FormUI.SecurityParametersForm)),
                Tuple.Create("lab_Psam", typeof(PsamForm)),
                Tuple.Create("lab_TypeAApdu", typeof(TypeAApduForm)),
                Tuple.Create("mLabBtnCard", typeof(CardForm)),
                Tuple.Create("mLabUserCardIssue", typeof(UserCardForm)),
                Tuple.Create("lab_CfgCard", typeof(CfgCardForm)),
                Tuple.Create("mLabBtnUpgradeReader", typeof(UpgradeForm)),
                Tuple.Create("mLabBtnAbout", typeof(AboutForm)) };
            foreach (var entry in entries)
            {
                Label label = Get<Label>(main, entry.Item1);
                Assert.True(label.Visible, entry.Item1);
                // The label itself is passed as sender, so the one shared handler has to pick the
                // page from the label that raised it.
                Call(main, "MenuEntry_MouseDown", label, LeftClick);
                // Single demands exactly one control, so each opened page must replace the
                // previous one rather than sit beside it.
                Assert.IsType(entry.Item2, sub.Controls.Cast<Control>().Single());
            }
            // After the loop the last page shown is the About page, whose texts must include the
            // expected name and version.
            Assert.Contains("dravoro", AllTexts(sub));
            Assert.Contains("版本：1.0.0", AllTexts(sub));

            // Choosing a command in the APDU page's list must copy it into txt_Apdu_Cmd.
            Call(main, "MenuEntry_MouseDown", Get<Label>(main, "lab_TypeAApdu"), LeftClick);
            ListBox commands = Get<ListBox>(sub.Controls[0], "lst_Commands");
            Assert.Contains(ApduCommandHelper.mGetRandom, commands.Items.Cast<string>());
            commands.SelectedItem = ApduCommandHelper.mGetRandom;
            Assert.Equal(ApduCommandHelper.mGetRandom, Get<Control>(sub.Controls[0], "txt_Apdu_Cmd").Text);
            main.Close();
        }

        [Fact]
        public void Section_headers_collapse_and_expand_their_entries()
        {
            MainForm main = new MainForm();
            main.Show();
            // Each header click toggles its panel: the first click hides it, the second shows it
            // again.
            foreach (var section in new[] {
                Tuple.Create("mPBtnSystem_MouseUp", "mSystemPanel"),
                Tuple.Create("mPBtnMangeCard_MouseUp", "mMangePanel"),
                Tuple.Create("mPBtnHelp_MouseUp", "mHelperPanel") })
            {
                Panel panel = Get<Panel>(main, section.Item2);
                Call(main, section.Item1, main, LeftClick);
                Assert.False(panel.Visible);
                Call(main, section.Item1, main, LeftClick);
                Assert.True(panel.Visible);
            }
            main.Close();
        }

        [Fact]
        public void Config_type_0_hides_the_administrator_entries()
        {
            // The config.json beside the test binaries is rewritten for this test and put back in
            // finally.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");
            string saved = File.ReadAllText(path);
            try
            {
                // Replace needs the exact text "CfgType": 1 with one space; written any other way,
                // nothing changes and the assertions below fail.
                File.WriteAllText(path, saved.Replace("\"CfgType\": 1", "\"CfgType\": 0"));
                MainForm main = new MainForm();
                main.Show();
                foreach (string hidden in new[] { "mLabSecurityParameters", "lab_Psam", "lab_TypeAApdu", "mLabBtnCard" })
                {
                    Assert.False(Get<Label>(main, hidden).Visible, hidden);
                }
                Assert.True(Get<Label>(main, "mLabBtnDeviceOper").Visible);
                Assert.True(Get<Label>(main, "mLabUserCardIssue").Visible);
                // mIsAdmin is static and shared by every window, so it reflects the main window
                // built last.
                Assert.False(Static.GlobalValue.mIsAdmin);
                main.Close();
            }
            finally
            {
                File.WriteAllText(path, saved);
            }
            // Built after the restore, so the flag must return to true and is left set for later
            // tests.
            MainForm admin = new MainForm();
            admin.Show();
            Assert.True(Static.GlobalValue.mIsAdmin);
            admin.Close();
        }

        /// <summary>Delivers a key press to the box's focused button as the message loop does.</summary>
        private static void PressKey(MyMessageBox box, Keys key)
        {
            Control button = Get<Control>(box, "mBtnOK");
            // 0x100 is the key-down message, with the key carried in wParam.
            Message m = Message.Create(button.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)key, IntPtr.Zero);
            // PreProcessMessage lets the button and its form handle dialog keys such as Enter and
            // Escape first; only an unhandled key goes on to the button's WndProc, invoked by
            // name.
            if (!button.PreProcessMessage(ref m))
            {
                Call(button, "WndProc", m);
            }
        }

        [Fact]
        public void Message_box_closes_with_its_button_Enter_and_Escape()
        {
            // The page's main window is never shown; the page serves only as the source of a
            // warning box.
            DeviceOperForm page = new DeviceOperForm(new MainForm());
            var closers = new Action<MyMessageBox>[] {
                box => Call(Get<Control>(box, "mBtnOK"), "OnMouseUp", LeftClick),
                box => PressKey(box, Keys.Enter),
                box => PressKey(box, Keys.Escape) };
            foreach (Action<MyMessageBox> close in closers)
            {
                string message = null;
                int ticksOpen = 0;
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    MyMessageBox box = Application.OpenForms.OfType<MyMessageBox>().FirstOrDefault(f => f.Visible);
                    if (box == null)
                    {
                        return;
                    }
                    // True only on the first tick that finds the box; that tick reads the message
                    // and tries the closer once.
                    if (ticksOpen++ == 0)
                    {
                        message = Get<Label>(box, "mLabelMessage").Text;
                        close(box);
                    }
                    else if (ticksOpen > 20)
                    {
                        // Still open a second later: the key did not close it.
                        message = null;
                        box.Close();
                    }
                };
                timer.Start();
                // 设置 with an empty serial number box warns and returns once the box is closed.
                Click(page, "mBtnSetSerilaNum_MouseUp");
                // The handler blocks until the box closes, so the timer stops only after this
                // closer has been tried.
                timer.Stop();
                // A null or empty message means that no box appeared or that this closer left the
                // box open past about twenty ticks.
                Assert.False(string.IsNullOrEmpty(message));
            }

            // A question closed with its close icon is not confirmed.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += delegate
            {
                MyMessageBox box = Application.OpenForms.OfType<MyMessageBox>().FirstOrDefault(f => f.Visible);
                if (box != null)
                {
                    Call(box, "skinPictureBox8_Click", box, EventArgs.Empty);
                }
            };
            closer.Start();
            // The timer clicks the close icon as soon as the question is visible, and ShowQuestion
            // must then return CANCEL.
            Assert.Equal(MyMessageBox.MyMessageBoxStatus.CANCEL, MyMessageBox.ShowQuestion("继续？"));
            closer.Stop();
        }
    }
}

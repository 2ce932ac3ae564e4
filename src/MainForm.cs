/*
 * Runs the main window: a left menu of three collapsible groups whose entries swap one embedded
 * page at a time into mSubPanel, plus a status line that clears itself. Each page form is built on
 * its first selection, kept in a field and re-added on later selections, so it keeps its state
 * while other pages are shown. Pages built with this form as an argument can report through
 * WriteLogcat, which may be called from any thread and marshals to the UI thread. MainForm_Load
 * sets up the status timer and hides the admin-only entries, so it must run before the menu is
 * used. Closing the form stops user-card threads and closes the upgrade page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dravoro.Static;
using dravoro.Util;
using dravoro.FormUI;
using dravoro.Properties;

namespace dravoro
{
    public partial class MainForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// Collapse flag per menu group, false meaning expanded: index 0 is the system group, 1 the
        /// card group and 2 the help group; no other index is read or written here.
        /// </summary>
        private bool[] mIsCollapsed = new bool[10];
        /// <summary>
        /// Page forms, each null until its menu entry is first pressed and then reused for the life
        /// of the window.
        /// </summary>
        private DeviceOperForm mDeviceOperForm;
        private CfgCardForm mCfgCardForm;
        private WorkParametersForm mWorkParametersForm;
        private UpgradeForm mUpgradeForm;
        private AboutForm mAboutForm;
        private CardForm mCardForm;
        private SecurityCardForm mSecurityCardForm;
        private UserCardForm mUserCardForm;
        private SecurityParametersForm mSecurityParametersForm;
        private PsamForm mPsamForm;
        private TypeAApduForm mTypeAApduForm;

        /// <summary>
        /// System.Timers.Timer with no synchronizing object set, so Elapsed arrives on a pool
        /// thread; this is why ClearLogcat has to marshal to the UI thread. Interval, AutoReset and
        /// the handler are set in MainForm_Load.
        /// </summary>
        private System.Timers.Timer mStatusTimer = new System.Timers.Timer();
        public MainForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer layout already exists when the styles
            // change.
            this.SetStyles();

        }

        private void SetStyles()
        {
            // User painting with double buffering draws the skinned window off screen first, which
            // avoids flicker when it repaints or resizes.
            this.SetStyle(ControlStyles.UserPaint
                    | ControlStyles.ResizeRedraw
                    | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.DoubleBuffer
                    | ControlStyles.OptimizedDoubleBuffer
                    , true);
            this.UpdateStyles();
            // Set after the designer layout is built, so the fixed pixel positions from
            // InitializeComponent are not rescaled by font afterwards.
            this.AutoScaleMode = AutoScaleMode.None;
        }

        /// <summary>
        /// Both title-bar icons share this handler and the MouseMove one below: hovering paints a
        /// lighter blue square behind the icon and leaving clears it.
        /// </summary>
        private void skinPictureBox7_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p1 = (PictureBox)sender;
            p1.BackColor = Color.Transparent;
        }

        private void skinPictureBox7_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox p1 = (PictureBox)sender;
            p1.BackColor = Color.FromArgb(57, 147, 234);
        }

        /// <summary>
        /// Wired to the left title-bar icon; the right one, skinPictureBox8, closes the window.
        /// </summary>
        private void skinPictureBox7_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void skinPictureBox8_Click(object sender, EventArgs e)
        {
            // Closing ends the modal loop of UsbConnectForm.ShowMainForm, which then closes the
            // connection window and so ends the program. Under Mono, Application.Exit here ended
            // only the modal loop and left Application.Run waiting on a disposed window.
            Close();
        }

        /// <summary>
        /// Runs on a pool thread. AutoReset is off, so the timer has stopped itself and the clear
        /// fires once; stopping it here could stop a countdown that a new message just restarted.
        /// </summary>
        private void mStatusTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ClearLogcat();
        }

        /// <summary>
        /// Used by ClearLogcat to call itself back on the UI thread through Invoke.
        /// </summary>
        private delegate void ClearLogcatDelegate();

        /// <summary>
        /// Shows a message in the status line and starts a 2-second countdown to clear it. Flag 0
        /// keeps the text and shows it in blue; the device timeout, no-connection, -19 and -20
        /// flags replace the text with a fixed message in red; any other flag keeps the given text
        /// in red.
        /// </summary>
        public void WriteLogcat(String logcat, int flag)
        {
            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so a worker thread waits here until the UI thread has
                // updated the label.
                this.Invoke(new Action<String, int>(WriteLogcat), new Object[] { logcat, flag });
            }
            else
            {
                // Red is the default, so only flag 0 changes the colour.
                Color forecolor = Color.Red;
                switch (flag)
                {
                    case 0:
                        {
                            forecolor = Color.FromArgb(49, 135, 215);
                            break;
                        }
                    case UsbHidHelper.DEVICE_ERROR_TIMEOUT:
                        {
                            logcat = "超时！";
                            break;
                        }
                    case UsbHidHelper.DEVICE_ERROR_NO_CONNECT:
                        {
                            logcat = "设备未连接！";
                            break;
                        }
                    case -19:
                        {
                            logcat = "非法卡！";
                            break;
                        }
                    case -20:
                        {
                            logcat = "密钥/密码错误！";
                            break;
                        }
                }
                mLabStatus.Text = logcat;
                mLabStatus.ForeColor = forecolor;
                // Stop then Start restarts the full interval. Example: a message at 0 s and
                // another at 1.5 s leave the second visible until 3.5 s, not until 2 s.
                mStatusTimer.Stop();
                mStatusTimer.Start();
            }
        }

        /// <summary>
        /// Safe to call from any thread. On the UI thread it empties the label only when no
        /// countdown is running, so calling it directly while a message is still counting down does
        /// nothing.
        /// </summary>
        public void ClearLogcat()
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the pool thread until the UI thread has run the clear.
                ClearLogcatDelegate LogcatDelegate = new ClearLogcatDelegate(ClearLogcat);
                this.Invoke(LogcatDelegate);
            }
            else if (!mStatusTimer.Enabled)
            {
                // A message written after the countdown ran out restarted it and keeps its 2 seconds.
                mLabStatus.Text = "";
            }
        }

        /// <summary>
        /// Configures the status timer and the menu for the current configuration type; with type 1
        /// every entry stays visible and GlobalValue.mIsAdmin is set, otherwise five entries are
        /// hidden.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            mLabStatus.Text = "";

            this.Text = Resources.mStrName;
            mLabTitle.Text = Resources.mStrName;

            // With AutoReset off each Start gives exactly one Elapsed, which is why WriteLogcat
            // restarts the timer for every message.
            mStatusTimer.Interval = 2000;
            mStatusTimer.AutoReset = false;
            mStatusTimer.Elapsed += mStatusTimer_Elapsed;
            try
            {
                // Read before any entry is hidden; every menu entry label is 35 pixels high in the
                // designer, so buttonH is 35 there.
                int buttonH = mLabBtnDeviceOper.Height;
                // If GetCfgType throws, the empty catch below leaves every entry visible and
                // GlobalValue.mIsAdmin unchanged.
                if (UIUtils.GetCfgType() == 1)
                {
                    GlobalValue.mIsAdmin = true;
                }
                else
                {
                    GlobalValue.mIsAdmin = false;
                    // The entries are docked to the top, so hidden ones drop out of the stack and
                    // the remaining ones move up.
                    mLabSecurityParameters.Visible = false;
                    lab_Psam.Visible = false;
                    lab_TypeAApdu.Visible = false;
                    // Two entries stay in the system group, device operation and work parameters,
                    // so with buttonH 35 the group shrinks from 192 to 70 pixels.
                    mSystemPanel.Height = buttonH * 2;
                    mLabBtnCard.Visible = false;
                    mLabSecurityCard.Visible = false;
                    // Likewise the card group keeps user card issue and configuration card,
                    // shrinking from 159 to 70 pixels.
                    mMangePanel.Height = buttonH * 2;
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Wired to the system header panel, its text label and both of its pictures, so a click
        /// anywhere on the header row toggles the group. Only the left button toggles; other
        /// buttons are ignored.
        /// </summary>
        private void mPBtnSystem_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (!mIsCollapsed[0])
            {
                // The group panel is docked to the top, so hiding it moves the groups below it up;
                // showing it pushes them down again.
                mSystemPanel.Visible = false;
                mIsCollapsed[0] = true;
                // The arrow image follows the state: left when collapsed, down when expanded.
                mPBtnSystem.Image = Resources.left;
            }
            else
            {
                mSystemPanel.Visible = true;
                mIsCollapsed[0] = false;
                mPBtnSystem.Image = Resources.down;
            }
        }

        /// <summary>
        /// Same toggle for the card group, using flag index 1 and the card header controls.
        /// </summary>
        private void mPBtnMangeCard_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (!mIsCollapsed[1])
            {
                mMangePanel.Visible = false;
                mIsCollapsed[1] = true;
                mPBtnMangeCard.Image = Resources.left;
            }
            else
            {
                mMangePanel.Visible = true;
                mIsCollapsed[1] = false;
                mPBtnMangeCard.Image = Resources.down;
            }
        }

        /// <summary>
        /// Same toggle for the help group, using flag index 2 and the help header controls.
        /// </summary>
        private void mPBtnHelp_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (!mIsCollapsed[2])
            {
                mHelperPanel.Visible = false;
                mIsCollapsed[2] = true;
                mPHelpe.Image = Resources.left;
            }
            else
            {
                mHelperPanel.Visible = true;
                mIsCollapsed[2] = false;
                mPHelpe.Image = Resources.down;
            }
        }

        /// <summary>
        /// Shared by all eleven menu entries. Any button shows the pressed colour; only the left
        /// button switches pages, and a later MouseMove repaints the hover colour over the pressed
        /// one.
        /// </summary>
        private void MenuEntry_MouseDown(object sender, MouseEventArgs e)
        {
            Label nl = ((Label)sender);
            nl.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);

            if (e.Button == MouseButtons.Left)
            {
                // Runs whenever a page is chosen, even when the same entry is pressed again, and
                // only once the user-card page has been created.
                if (mUserCardForm != null)
                {
                    mUserCardForm.CloseAllThread();
                }

                this.ChangeForeColor(nl);
            }
        }

        /// <summary>
        /// Leaving an entry removes both the hover and the pressed colour.
        /// </summary>
        private void MenuEntry_MouseLeave(object sender, EventArgs e)
        {
            Label nl = ((Label)sender);
            nl.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Runs on every mouse move, so the hover colour is reapplied continuously while the
        /// pointer is over an entry.
        /// </summary>
        private void MenuEntry_MouseMove(object sender, MouseEventArgs e)
        {
            Label nl = ((Label)sender);
            nl.BackColor = System.Drawing.Color.FromArgb(240, 240, 245);
        }

        // 选择当前
        private void ChangeForeColor(Label label)
        {
            // Resets all eleven entries to grey regular text first, so only the chosen one ends up
            // black and bold; a label not matched below is left reset and no page changes.
            mLabBtnDeviceOper.ForeColor = Color.DimGray;
            // A Font cannot be changed in place, so the style change builds a new Font from the
            // current one.
            mLabBtnDeviceOper.Font = new Font(mLabBtnDeviceOper.Font, FontStyle.Regular);

            mLabBtnCard.ForeColor = Color.DimGray;
            mLabBtnCard.Font = new Font(mLabBtnCard.Font, FontStyle.Regular);

            mLabBtnParameters.ForeColor = Color.DimGray;
            mLabBtnParameters.Font = new Font(mLabBtnParameters.Font, FontStyle.Regular);

            mLabBtnUpgradeReader.ForeColor = Color.DimGray;
            mLabBtnUpgradeReader.Font = new Font(mLabBtnUpgradeReader.Font, FontStyle.Regular);

            mLabBtnAbout.ForeColor = Color.DimGray;
            mLabBtnAbout.Font = new Font(mLabBtnAbout.Font, FontStyle.Regular);

            mLabUserCardIssue.ForeColor = Color.DimGray;
            mLabUserCardIssue.Font = new Font(mLabUserCardIssue.Font, FontStyle.Regular);

            mLabSecurityCard.ForeColor = Color.DimGray;
            mLabSecurityCard.Font = new Font(mLabSecurityCard.Font, FontStyle.Regular);

            mLabSecurityParameters.ForeColor = Color.DimGray;
            mLabSecurityParameters.Font = new Font(mLabSecurityParameters.Font, FontStyle.Regular);

            lab_CfgCard.ForeColor = Color.DimGray;
            lab_CfgCard.Font = new Font(lab_CfgCard.Font, FontStyle.Regular);

            lab_Psam.ForeColor = Color.DimGray;
            lab_Psam.Font = new Font(lab_Psam.Font, FontStyle.Regular);

            lab_TypeAApdu.ForeColor = Color.DimGray;
            lab_TypeAApdu.Font = new Font(lab_TypeAApdu.Font, FontStyle.Regular);

            // Exactly one branch matches, because each entry is a distinct label; each branch
            // highlights its entry and then shows its page.
            if (lab_CfgCard == label) // 发行配置卡
            {
                label.ForeColor = Color.Black;
                lab_CfgCard.Font = new Font(lab_CfgCard.Font, FontStyle.Bold);
                ShowCfgCardForm();
            }
            else if (mLabBtnDeviceOper == label) // 设备操作
            {
                label.ForeColor = Color.Black;
                mLabBtnDeviceOper.Font = new Font(mLabBtnDeviceOper.Font, FontStyle.Bold);
                ShowDeviceOperForm();
            }
            else if (mLabBtnParameters == label) // 工作参数
            {
                label.ForeColor = Color.Black;
                mLabBtnParameters.Font = new Font(mLabBtnParameters.Font, FontStyle.Bold);
                ShowWorkParametersForm();
            }
            else if (mLabBtnUpgradeReader == label) // 在线升级
            {
                label.ForeColor = Color.Black;
                mLabBtnUpgradeReader.Font = new Font(mLabBtnUpgradeReader.Font, FontStyle.Bold);
                ShowUpgradeForm();
            }
            else if (mLabBtnAbout == label) // 关于软件
            {
                label.ForeColor = Color.Black;
                mLabBtnAbout.Font = new Font(mLabBtnAbout.Font, FontStyle.Bold);
                ShowAboutForm();
            }
            else if (mLabBtnCard == label) // 普通标签操作
            {
                label.ForeColor = Color.Black;
                mLabBtnCard.Font = new Font(mLabBtnCard.Font, FontStyle.Bold);
                ShowCardForm();
            }
            else if (mLabUserCardIssue == label) // 用户卡发卡
            {
                label.ForeColor = Color.Black;
                mLabUserCardIssue.Font = new Font(mLabUserCardIssue.Font, FontStyle.Bold);
                ShowUserCardForm();
            }
            else if (mLabSecurityCard == label) // 安全标签读写
            {
                label.ForeColor = Color.Black;
                mLabSecurityCard.Font = new Font(mLabSecurityCard.Font, FontStyle.Bold);
                ShowSecurityCardForm();
            }
            else if (mLabSecurityParameters == label) // 安全参数-秘钥
            {
                label.ForeColor = Color.Black;
                mLabSecurityParameters.Font = new Font(mLabSecurityParameters.Font, FontStyle.Bold);
                ShowmSecurityParametersForm();
            }
            else if (lab_Psam == label) // PSAM
            {
                label.ForeColor = Color.Black;
                lab_Psam.Font = new Font(lab_Psam.Font, FontStyle.Bold);
                ShowPsanForm();
            }
            else if (lab_TypeAApdu == label) //Type A
            {
                label.ForeColor = Color.Black;
                lab_TypeAApdu.Font = new Font(lab_TypeAApdu.Font, FontStyle.Bold);
                ShowTypeAApduForm();
            }
        }

        /// <summary>
        /// Every Show method below follows the same pattern: build the page once, then replace
        /// whatever mSubPanel holds with it.
        /// </summary>
        private void ShowPsanForm()
        {
            if (mPsamForm == null)
            {
                mPsamForm = new PsamForm(this);
                mPsamForm.FormBorderStyle = FormBorderStyle.None;
                // A form must not be top-level to be added to another control's Controls
                // collection; with no border and Dock set to Fill it looks like part of the main
                // window.
                mPsamForm.TopLevel = false;
                mPsamForm.ControlBox = false;
                mPsamForm.Dock = DockStyle.Fill;
                // AutoScroll lets the page scroll when its content is larger than the 954 by 615
                // pixel sub panel.
                mPsamForm.AutoScroll = true;
                mPsamForm.StartPosition = FormStartPosition.CenterParent;
            }
            // Clear removes the previous page from the panel without disposing it, so its field
            // still holds a live form that can be re-added with its state intact.
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mPsamForm);
            // Show is called on every selection; the form object is reused, not rebuilt.
            mPsamForm.Show();
        }

        /// <summary>
        /// Same pattern for the TypeA APDU page.
        /// </summary>
        private void ShowTypeAApduForm()
        {
            if (mTypeAApduForm == null)
            {
                mTypeAApduForm = new TypeAApduForm(this);
                mTypeAApduForm.FormBorderStyle = FormBorderStyle.None;
                mTypeAApduForm.TopLevel = false;
                mTypeAApduForm.ControlBox = false;
                mTypeAApduForm.Dock = DockStyle.Fill;
                mTypeAApduForm.AutoScroll = true;
                mTypeAApduForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mTypeAApduForm);
            mTypeAApduForm.Show();
        }

        /// <summary>
        /// Same pattern for the security parameters page.
        /// </summary>
        private void ShowmSecurityParametersForm()
        {
            if (mSecurityParametersForm == null)
            {
                mSecurityParametersForm = new SecurityParametersForm(this);
                mSecurityParametersForm.FormBorderStyle = FormBorderStyle.None;
                mSecurityParametersForm.TopLevel = false;
                mSecurityParametersForm.ControlBox = false;
                mSecurityParametersForm.Dock = DockStyle.Fill;
                mSecurityParametersForm.AutoScroll = true;
                mSecurityParametersForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mSecurityParametersForm);
            mSecurityParametersForm.Show();
        }

        /// <summary>
        /// Same pattern for the security card page.
        /// </summary>
        private void ShowSecurityCardForm()
        {
            if (mSecurityCardForm == null)
            {
                mSecurityCardForm = new SecurityCardForm(this);
                mSecurityCardForm.FormBorderStyle = FormBorderStyle.None;
                mSecurityCardForm.TopLevel = false;
                mSecurityCardForm.ControlBox = false;
                mSecurityCardForm.Dock = DockStyle.Fill;
                mSecurityCardForm.AutoScroll = true;
                mSecurityCardForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mSecurityCardForm);
            mSecurityCardForm.Show();
        }

        /// <summary>
        /// Same pattern for the normal card page.
        /// </summary>
        private void ShowCardForm()
        {
            if (mCardForm == null)
            {
                mCardForm = new CardForm(this);
                mCardForm.FormBorderStyle = FormBorderStyle.None;
                mCardForm.TopLevel = false;
                mCardForm.ControlBox = false;
                mCardForm.Dock = DockStyle.Fill;
                mCardForm.AutoScroll = true;
                mCardForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mCardForm);
            mCardForm.Show();
        }

        /// <summary>
        /// Same pattern for the user-card page; once it exists, MenuEntry_MouseDown and
        /// MainForm_FormClosing call its CloseAllThread.
        /// </summary>
        private void ShowUserCardForm()
        {
            if (mUserCardForm == null)
            {
                mUserCardForm = new UserCardForm(this);
                mUserCardForm.FormBorderStyle = FormBorderStyle.None;
                mUserCardForm.TopLevel = false;
                mUserCardForm.ControlBox = false;
                mUserCardForm.Dock = DockStyle.Fill;
                mUserCardForm.AutoScroll = true;
                mUserCardForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mUserCardForm);
            mUserCardForm.Show();
        }

        /// <summary>
        /// Same pattern for the device operation page.
        /// </summary>
        private void ShowDeviceOperForm()
        {
            if (mDeviceOperForm == null)
            {
                mDeviceOperForm = new DeviceOperForm(this);
                mDeviceOperForm.FormBorderStyle = FormBorderStyle.None;
                mDeviceOperForm.TopLevel = false;
                mDeviceOperForm.ControlBox = false;
                mDeviceOperForm.Dock = DockStyle.Fill;
                mDeviceOperForm.AutoScroll = true;
                mDeviceOperForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mDeviceOperForm);
            mDeviceOperForm.Show();
        }

        /// <summary>
        /// Same pattern for the configuration card page.
        /// </summary>
        private void ShowCfgCardForm()
        {
            if (mCfgCardForm == null)
            {
                mCfgCardForm = new CfgCardForm(this);
                mCfgCardForm.FormBorderStyle = FormBorderStyle.None;
                mCfgCardForm.TopLevel = false;
                mCfgCardForm.ControlBox = false;
                mCfgCardForm.Dock = DockStyle.Fill;
                mCfgCardForm.AutoScroll = true;
                mCfgCardForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mCfgCardForm);
            mCfgCardForm.Show();
        }

        /// <summary>
        /// Same pattern for the work parameters page.
        /// </summary>
        private void ShowWorkParametersForm()
        {
            if (mWorkParametersForm == null)
            {
                mWorkParametersForm = new WorkParametersForm(this);
                mWorkParametersForm.FormBorderStyle = FormBorderStyle.None;
                mWorkParametersForm.TopLevel = false;
                mWorkParametersForm.ControlBox = false;
                mWorkParametersForm.Dock = DockStyle.Fill;
                mWorkParametersForm.AutoScroll = true;
                mWorkParametersForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mWorkParametersForm);
            mWorkParametersForm.Show();
        }

        private void ShowUpgradeForm()
        {
            if (mUpgradeForm == null)
            {
                // Built without a reference to this form, unlike most other pages, so it is not
                // given this window to report through WriteLogcat; the about page below is built
                // the same way.
                mUpgradeForm = new UpgradeForm();
                mUpgradeForm.FormBorderStyle = FormBorderStyle.None;
                mUpgradeForm.TopLevel = false;
                mUpgradeForm.ControlBox = false;
                mUpgradeForm.Dock = DockStyle.Fill;
                mUpgradeForm.AutoScroll = true;
                mUpgradeForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mUpgradeForm);
            mUpgradeForm.Show();
        }

        /// <summary>
        /// Same pattern for the about page.
        /// </summary>
        private void ShowAboutForm()
        {
            if (mAboutForm == null)
            {
                mAboutForm = new AboutForm();
                mAboutForm.FormBorderStyle = FormBorderStyle.None;
                mAboutForm.TopLevel = false;
                mAboutForm.ControlBox = false;
                mAboutForm.Dock = DockStyle.Fill;
                mAboutForm.AutoScroll = true;
                mAboutForm.StartPosition = FormStartPosition.CenterParent;
            }
            mSubPanel.Controls.Clear();
            mSubPanel.Controls.Add(mAboutForm);
            mAboutForm.Show();
        }

        /// <summary>
        /// Runs both for the title-bar close icon and for any other close. CloseAllThread is
        /// called only if the user-card page was ever created. Closing the upgrade page raises
        /// its FormClosing, which stops an upgrade in progress.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mUserCardForm != null)
            {
                mUserCardForm.CloseAllThread();
            }
            if (mUpgradeForm != null)
            {
                mUpgradeForm.Close();
            }
        }
    }
}

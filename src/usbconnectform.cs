/*
 * Shows a small connect window that scans for a USB HID device on a background thread and then
 * opens MainForm as a modal dialog. The connect button toggles between starting a scan and asking
 * it to stop. The worker and the button share mLockObject, mIsScanning and mScanThread, so only
 * the thread stored last keeps running. The worker reports each outcome through
 * ShowConnectedState, which marshals onto the UI thread with Invoke and updates the button,
 * spinner, status label and a one-shot timer that clears the status. A custom top panel replaces
 * the system title bar: dragging it moves the form, and two picture boxes minimize the form or
 * exit the application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using dravoro.Properties;

namespace dravoro
{
    public class UsbConnectForm : CCSkinMain
    {
        #region 构造函数和页面UI事件

        public UsbConnectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offset of the cursor inside the pressed control at mouse-down. panel1, mLabTitle,
        /// pictureBox1 and pic_ICO all share these two handlers.
        /// </summary>
        private Point mPoint;
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            mPoint.X = e.X;
            mPoint.Y = e.Y;
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Each move shifts the form by how far the cursor has drifted from that offset.
                // For example, pressed at (10,5) and now at (14,3), the form moves 4 right and 2
                // up.
                Location = new Point(
                    Location.X + e.X - mPoint.X,
                    Location.Y + e.Y - mPoint.Y);
            }
        }

        /// <summary>
        /// Hover highlight shared by both title-bar picture boxes: MouseMove sets the blue and
        /// leaving clears it.
        /// </summary>
        private void skinPictureBox7_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BackColor = Color.Transparent;
        }

        //#FF3993EA
        private void skinPictureBox7_MouseMove(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).BackColor = Color.FromArgb(57, 147, 234);
        }

        private void skinPictureBox7_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void skinPictureBox8_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form.
            Application.Exit();
        }

        private void UsbConnectForm_Load(object sender, EventArgs e)
        {
            Text = Resources.mStrName;
            mLabTitle.Text = Resources.mStrName;
            mProLoading.Hide();
        }

        #endregion


        #region 连接设备事件

        private object mLockObject = new object();

        private void mBtnConDevice_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // While a scan runs the button acts as stop. The toggle and the worker's check share
            // this lock.
            lock (mLockObject)//保证原子性操作  避免切换判断异常
            {
                // Starting a scan disables the main-window link. The new thread is recorded in
                // mScanThread before Start, so its first check finds itself current.
                if (!mIsScanning)
                {
                    mLabJumpMainForm.Enabled = false;
                    mProLoading.Show();
                    mBtnConDevice.Text = "停       止";
                    mBtnConDevice.ForeColor = Color.Red;
                    mIsScanning = true;
                    mProLoading.Visible = true;
                    pic_ICO.Visible = false;
                    var tTh = new Thread(ThreadScanDevice);
                    // A background thread does not keep the process alive after the UI exits.
                    tTh.IsBackground = true;
                    mScanThread = tTh;
                    tTh.Start();
                }
                else
                {
                    // Stopping only clears the flag. The worker sees it at its next check, within
                    // about 200 ms, and reports state 3, which resets the rest of the UI.
                    mIsScanning = false;
                    mLabJumpMainForm.Enabled = true;
                    mBtnConDevice.Text = "连 接 设 备";
                    mBtnConDevice.ForeColor = Color.WhiteSmoke;
                }
            }
        }

        private delegate void DeleagteShowConnectedState(int state);

        /// <summary>
        /// Works in two phases. First, once the device answers, it is told to switch with
        /// UpdateHelper.SwitchApp(0) and the connection is closed. After that, mIsUpdate makes
        /// later passes wait for the device to answer again, which reports success and opens the
        /// main form.
        /// </summary>
        private void ThreadScanDevice()
        {
            int miTotalScanSize = 0;
            bool mIsUpdate = false;
            while (true)
            {
                if (mIsUpdate)
                {
                    #region 判断加载模式 判断连接设备
                    if (UsbHidHelper.USBHidInitCommunicate() == UsbHidHelper.DEVICE_ERROR_OK)
                    {
                        // The pauses between states 0 and 4 leave the success text visible before
                        // the main form takes over.
                        Thread.Sleep(500);
                        ShowConnectedState(0);
                        Thread.Sleep(678);
                        ShowConnectedState(4);
                        break;
                    }
                    #endregion
                }
                else if (UsbHidHelper.USBHidInitCommunicate() == UsbHidHelper.DEVICE_ERROR_OK)
                {
                    Thread.Sleep(20);
                    UpdateHelper.SwitchApp(0);
                    Thread.Sleep(20);
                    UpdateHelper.USBHidExitCommunicate();
                    mIsUpdate = true;
                }

                // The counter rises once per pass after a 200 ms sleep, so 3000 passes means at
                // least 600 s of scanning. The timeout check runs before the stop check.
                if (miTotalScanSize >= 3000)
                {
                    ShowConnectedState(2);
                    return;
                }
                bool stopped;
                lock (mLockObject)
                {
                    // A stop and a new start came before this check: the new scan goes on alone.
                    if (mScanThread != Thread.CurrentThread)
                    {
                        return;
                    }
                    stopped = !mIsScanning;
                }
                // Reported outside the lock: Invoke waits for the UI thread, which may be waiting
                // for the lock in a click or closing handler.
                if (stopped)
                {
                    ShowConnectedState(3);
                    break;
                }
                miTotalScanSize++;
                Thread.Sleep(200);
            }
        }

        private void ShowConnectedState(int state)
        {
            // On the worker thread, no Invoke is made once closing has begun. Otherwise Invoke
            // blocks the worker until the UI thread has run this method again.
            if (InvokeRequired)
            {
                lock (mLockObject)
                {
                    if (mIsClosing)
                    {
                        return;
                    }
                }
                DeleagteShowConnectedState tDelegateShowText = ShowConnectedState;
                Invoke(tDelegateShowText, new object[] { state });
            }
            else
            {
                try
                {
                    switch (state)
                    {
                        // State 0 returns right after setting the text, so the button, spinner and
                        // mIsScanning keep their scanning values until state 4 follows.
                        case 0:
                            mLabStatus.Text = "连接设备成功";
                            mLabStatus.ForeColor = Color.FromArgb(67, 104, 149);
                            return;
                        case 1:
                            mLabStatus.Text = "连接设备失败";
                            mLabStatus.ForeColor = Color.Red;
                            break;
                        case 2:
                            mLabStatus.Text = "扫描超时";
                            mLabStatus.ForeColor = Color.Red;
                            break;
                        case 3:
                            mLabStatus.Text = "停止扫描";
                            mLabStatus.ForeColor = Color.Red;
                            break;
                        case 4:
                            // ShowMainForm shows the main form modally, so the reset lines below
                            // run only after it has closed and this form has been closed too.
                            // Exceptions here are swallowed by the empty catch.
                            ShowMainForm();
                            break;
                    }
                    mBtnConDevice.Text = "连 接 设 备";
                    mBtnConDevice.ForeColor = Color.WhiteSmoke;
                    // The button and the main-window link are re-enabled for every outcome except
                    // success, so the user can scan again or go on without the device.
                    if (state != 0)
                    {
                        mBtnConDevice.Enabled = true; 
                        mLabJumpMainForm.Enabled = true;
                    }
                    else
                    {
                        mBtnConDevice.Enabled = false;
                    }
                    mIsScanning = false;
                    // Starts the one-shot timer that clears the status text after 1234 ms.
                    mTimer.Enabled = true;
                    mProLoading.Hide();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// True while a scan is wanted. The button handler sets and clears it under mLockObject,
        /// the worker reads it under the lock, and ShowConnectedState clears it on the UI thread.
        /// </summary>
        private bool mIsScanning;

        /// <summary>
        /// The scan the last start began; an older scan still running ends at its next check.
        /// </summary>
        private Thread mScanThread;

        #endregion

        #region 窗体UI事件

        /// <summary>
        /// Set under the lock when closing starts, so the worker stops marshalling updates to this
        /// form.
        /// </summary>
        private bool mIsClosing;

        private void UsbConnectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (mLockObject)
            {
                mIsClosing = true;
            }
        }

        private void mTimer_Tick(object sender, EventArgs e)
        {
            // Disabling itself on the first tick makes the timer one-shot.
            mTimer.Enabled = false;
            mLabStatus.Text = "";
        }

        #endregion

        #region 主窗体跳转控件UI和事件

        private void mLabJumpMainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // A left click opens the main form without a device. The label is disabled during a
            // scan, so this cannot fire mid-scan.
            mLabJumpMainForm.ForeColor = Color.FromArgb(71, 162, 255);
            ShowMainForm();
        }

        private void mLabJumpMainForm_MouseEnter(object sender, EventArgs e)
        {
            mLabJumpMainForm.Font = new Font(mLabJumpMainForm.Font, FontStyle.Underline);
            mLabJumpMainForm.ForeColor = Color.FromArgb(173, 214, 255);
        }

        private void mLabJumpMainForm_MouseLeave(object sender, EventArgs e)
        {

            mLabJumpMainForm.Font = new Font(mLabJumpMainForm.Font, FontStyle.Regular);
            mLabJumpMainForm.ForeColor = Color.Gray;
        }

        private bool mIsConnectSuccessful;

        /// <summary>
        /// Hides this form, blocks in ShowDialog until MainForm closes, then closes this form.
        /// </summary>
        private void ShowMainForm()
        {
            mIsConnectSuccessful = true;
            Hide();
            var tMainForm = new MainForm();
            tMainForm.ShowDialog();
            Close();
        }

        #endregion

        #region 窗体设计器生成的代码

        private IContainer components;
        private Panel panel1;
        private PictureBox pictureBox1;
        private SkinPictureBox skinPictureBox8;
        private SkinPictureBox skinPictureBox7;
        private PictureBox pic_ICO;
        private SkinButton mBtnConDevice;
        private Label mLabTitle;
        private SkinProgressIndicator mProLoading;
        private Label mLabJumpMainForm;
        private Label mLabStatus;
        private System.Windows.Forms.Timer mTimer;

        /// <summary>
        /// Disposes the designer's component container, which owns mTimer, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: panel1 holds the title icon, the title and the minimize and exit
        /// boxes. The spinner starts hidden over pic_ICO, and starting a scan swaps the two.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(UsbConnectForm));
            panel1 = new Panel();
            mLabTitle = new Label();
            pictureBox1 = new PictureBox();
            skinPictureBox8 = new SkinPictureBox();
            skinPictureBox7 = new SkinPictureBox();
            pic_ICO = new PictureBox();
            mBtnConDevice = new SkinButton();
            mProLoading = new SkinProgressIndicator();
            mLabJumpMainForm = new Label();
            mLabStatus = new Label();
            mTimer = new System.Windows.Forms.Timer(components);
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)skinPictureBox8).BeginInit();
            ((ISupportInitialize)skinPictureBox7).BeginInit();
            ((ISupportInitialize)pic_ICO).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = Color.FromArgb(48, 135, 215);
            panel1.Controls.Add(mLabTitle);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(skinPictureBox8);
            panel1.Controls.Add(skinPictureBox7);
            panel1.Location = new Point(1, 1);
            panel1.Name = "panel1";
            panel1.Size = new Size(296, 42);
            panel1.TabIndex = 25;
            panel1.MouseDown += panel1_MouseDown;
            panel1.MouseMove += panel1_MouseMove;
            // 
            // mLabTitle
            // 
            mLabTitle.AutoSize = true;
            mLabTitle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            mLabTitle.ForeColor = Color.White;
            mLabTitle.Location = new Point(52, 12);
            mLabTitle.Name = "mLabTitle";
            mLabTitle.Size = new Size(106, 21);
            mLabTitle.TabIndex = 23;
            mLabTitle.Text = "dravoro";
            mLabTitle.MouseDown += panel1_MouseDown;
            mLabTitle.MouseMove += panel1_MouseMove;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(8, 8);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 29);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 22;
            pictureBox1.TabStop = false;
            pictureBox1.MouseDown += panel1_MouseDown;
            pictureBox1.MouseMove += panel1_MouseMove;
            // 
            // skinPictureBox8
            // 
            skinPictureBox8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            skinPictureBox8.BackColor = Color.Transparent;
            skinPictureBox8.ErrorImage = null;
            skinPictureBox8.Image = (Image)resources.GetObject("skinPictureBox8.Image");
            skinPictureBox8.Location = new Point(254, 9);
            skinPictureBox8.Name = "skinPictureBox8";
            skinPictureBox8.Size = new Size(24, 24);
            skinPictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            skinPictureBox8.TabIndex = 13;
            skinPictureBox8.TabStop = false;
            skinPictureBox8.Click += skinPictureBox8_Click;
            skinPictureBox8.MouseLeave += skinPictureBox7_MouseLeave;
            skinPictureBox8.MouseMove += skinPictureBox7_MouseMove;
            // 
            // skinPictureBox7
            // 
            skinPictureBox7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            skinPictureBox7.BackColor = Color.Transparent;
            skinPictureBox7.ErrorImage = null;
            skinPictureBox7.Image = (Image)resources.GetObject("skinPictureBox7.Image");
            skinPictureBox7.Location = new Point(220, 9);
            skinPictureBox7.Name = "skinPictureBox7";
            skinPictureBox7.Size = new Size(24, 24);
            skinPictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            skinPictureBox7.TabIndex = 12;
            skinPictureBox7.TabStop = false;
            skinPictureBox7.Click += skinPictureBox7_Click;
            skinPictureBox7.MouseLeave += skinPictureBox7_MouseLeave;
            skinPictureBox7.MouseMove += skinPictureBox7_MouseMove;
            // 
            // pic_ICO
            // 
            pic_ICO.Image = Resources._1;
            pic_ICO.Location = new Point(34, 79);
            pic_ICO.Name = "pic_ICO";
            pic_ICO.Size = new Size(230, 131);
            pic_ICO.SizeMode = PictureBoxSizeMode.Zoom;
            pic_ICO.TabIndex = 26;
            pic_ICO.TabStop = false;
            pic_ICO.MouseDown += panel1_MouseDown;
            pic_ICO.MouseMove += panel1_MouseMove;
            // 
            // mBtnConDevice
            // 
            mBtnConDevice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            mBtnConDevice.BackColor = Color.Transparent;
            mBtnConDevice.ControlState = ControlState.Normal;
            mBtnConDevice.DownBack = (Image)resources.GetObject("mBtnConDevice.DownBack");
            mBtnConDevice.DrawType = DrawStyle.Img;
            mBtnConDevice.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            mBtnConDevice.ForeColor = Color.White;
            mBtnConDevice.Location = new Point(46, 288);
            mBtnConDevice.MouseBack = (Image)resources.GetObject("mBtnConDevice.MouseBack");
            mBtnConDevice.Name = "mBtnConDevice";
            mBtnConDevice.NormlBack = (Image)resources.GetObject("mBtnConDevice.NormlBack");
            mBtnConDevice.Radius = 6;
            mBtnConDevice.Size = new Size(201, 37);
            mBtnConDevice.TabIndex = 27;
            mBtnConDevice.Text = "连 接 设 备";
            mBtnConDevice.UseVisualStyleBackColor = false;
            mBtnConDevice.MouseUp += mBtnConDevice_MouseUp;
            // 
            // mProLoading
            // 
            mProLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            mProLoading.AutoStart = true;
            mProLoading.BackColor = Color.Transparent;
            mProLoading.CircleColor = Color.FromArgb(74, 156, 250);
            mProLoading.CircleSize = 0.65F;
            mProLoading.Font = new Font("微软雅黑", 7.5F);
            mProLoading.ForeColor = Color.DarkGray;
            mProLoading.Location = new Point(83, 115);
            mProLoading.Name = "mProLoading";
            mProLoading.NumberOfCircles = 12;
            mProLoading.NumberOfVisibleCircles = 12;
            mProLoading.Percentage = 0F;
            mProLoading.ShowText = true;
            mProLoading.Size = new Size(124, 124);
            mProLoading.TabIndex = 79;
            mProLoading.Text = "正在扫描设备 ...";
            mProLoading.TextDisplay = TextDisplayModes.Text;
            mProLoading.Visible = false;
            // 
            // mLabJumpMainForm
            // 
            mLabJumpMainForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            mLabJumpMainForm.AutoSize = true;
            mLabJumpMainForm.Cursor = Cursors.Hand;
            mLabJumpMainForm.Font = new Font("微软雅黑", 8.25F);
            mLabJumpMainForm.ForeColor = Color.Gray;
            mLabJumpMainForm.ImeMode = ImeMode.NoControl;
            mLabJumpMainForm.Location = new Point(115, 337);
            mLabJumpMainForm.Name = "mLabJumpMainForm";
            mLabJumpMainForm.Size = new Size(62, 16);
            mLabJumpMainForm.TabIndex = 85;
            mLabJumpMainForm.Text = "进入主界面";
            mLabJumpMainForm.MouseDown += mLabJumpMainForm_MouseDown;
            mLabJumpMainForm.MouseEnter += mLabJumpMainForm_MouseEnter;
            mLabJumpMainForm.MouseLeave += mLabJumpMainForm_MouseLeave;
            // 
            // mLabStatus
            // 
            mLabStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            mLabStatus.Font = new Font("微软雅黑", 9F);
            mLabStatus.ForeColor = Color.Gray;
            mLabStatus.ImeMode = ImeMode.NoControl;
            mLabStatus.Location = new Point(6, 361);
            mLabStatus.Name = "mLabStatus";
            mLabStatus.Size = new Size(281, 23);
            mLabStatus.TabIndex = 84;
            mLabStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mTimer
            // 
            mTimer.Interval = 1234;
            mTimer.Tick += mTimer_Tick;
            // 
            // UsbConnectForm
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(297, 388);
            ControlBox = false;
            Controls.Add(mLabJumpMainForm);
            Controls.Add(mLabStatus);
            Controls.Add(mProLoading);
            Controls.Add(mBtnConDevice);
            Controls.Add(pic_ICO);
            Controls.Add(panel1);
            EffectBack = Color.Transparent;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "UsbConnectForm";
            ShowDrawIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "UsbConnectForm";
            TitleColor = Color.Transparent;
            FormClosing += UsbConnectForm_FormClosing;
            Load += UsbConnectForm_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)skinPictureBox8).EndInit();
            ((ISupportInitialize)skinPictureBox7).EndInit();
            ((ISupportInitialize)pic_ICO).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}

using System;
using System.Windows.Forms;
using System.Drawing;

namespace dravoro
{
    public partial class MyMessageBox : CCWin.CCSkinMain
    {
        /// <summary>
        /// 自定义MessageBox返回值
        /// </summary>
        public enum MyMessageBoxStatus
        {
            OK,
            CANCEL
        }
        /// <summary>
        /// 自定义MessageBox样式
        /// </summary>
        public enum MyMessageBoxStyle
        {
            warning,
            error,
            hint,
            question
        }
        /// <summary>
        /// 返回值: CANCEL until a confirm button or Enter sets OK, so any other close is a cancel.
        /// </summary>
        private MyMessageBoxStatus mMyMessageBoxSateus = MyMessageBoxStatus.CANCEL;

        /// <summary>
        /// Applies no style: the icon, labels and all three buttons stay as the designer left them.
        /// The static Show methods use the private constructor instead.
        /// </summary>
        public MyMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示自定义MessageBox
        /// </summary>
        /// <param name="style">自定义MessageBox样式</param>
        /// <param name="caption">标题</param>
        /// <param name="message">消息</param>
        /// <returns>自定义MessageBox返回值</returns>
        public static MyMessageBoxStatus Show(MyMessageBoxStyle style, string caption, string message)
        {
            // ShowDialog is modal, so the status is read only after a button handler or the close
            // button has closed and ShowDlg has disposed the form.
            MyMessageBox msgbox = new MyMessageBox(style, caption, message);
            msgbox.ShowDlg();
            return msgbox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示自定义MessageBox error样式
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">消息</param>
        /// <returns>自定义MessageBox返回值</returns>
        public static MyMessageBoxStatus ShowError(string caption, string message)
        {
            MyMessageBox msgbox = new MyMessageBox(MyMessageBoxStyle.error, caption, message);
            msgbox.ShowDlg();
            return msgbox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示自定义MessageBox error样式 标题为“错误”
        /// </summary>
        /// <param name="message">消息</param>
        /// <returns>自定义MessageBox返回值</returns>
        public static MyMessageBoxStatus ShowError(string message)
        {
            MyMessageBox msgbox = new MyMessageBox(MyMessageBoxStyle.error, "错误",message);
            msgbox.ShowDlg();
            return msgbox.mMyMessageBoxSateus;
        }

        /// <summary>
        /// 显示自定义MessageBox warning样式
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">消息</param>
        /// <returns>自定义MessageBox返回值</returns>
        public static MyMessageBoxStatus ShowWarning(string caption, string message)
        {
            MyMessageBox msgbox = new MyMessageBox(MyMessageBoxStyle.warning, caption, message);
            msgbox.ShowDlg();
            return msgbox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示自定义MessageBox warning样式 标题为“警告”
        /// </summary>
        /// <param name="message">消息</param>
        /// <returns>自定义MessageBox返回值</returns>
        public static MyMessageBoxStatus ShowWarning(string message)
        {
            MyMessageBox msgbox = new MyMessageBox(MyMessageBoxStyle.warning, "警告",message);
            msgbox.ShowDlg();
            return msgbox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示自定义MessageBox hint样式
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">消息</param>
        /// <returns>自定义MessageBox返回值</returns>
        public static MyMessageBoxStatus ShowMessage(string caption, string message)
        {
            MyMessageBox msgbox = new MyMessageBox(MyMessageBoxStyle.hint, caption, message);
            msgbox.ShowDlg();
            return msgbox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示自定义MessageBox hint样式 标题为“提示”
        /// </summary>
        /// <param name="message">消息</param>
        /// <returns>自定义MessageBox返回值</returns>
        public static MyMessageBoxStatus ShowMessage(string message)
        {
            MyMessageBox msgbox = new MyMessageBox(MyMessageBoxStyle.hint, "提示",message);
            msgbox.ShowDlg();
            return msgbox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示自定义MessageBox question样式
        /// </summary>
        /// <param name="caption">标题</param>
        /// <param name="message">消息</param>
        /// <returns>自定义MessageBox返回值</returns>
        public static MyMessageBoxStatus ShowQuestion(string caption, string message)
        {
            MyMessageBox msgbox = new MyMessageBox(MyMessageBoxStyle.question, caption, message);
            msgbox.ShowDlg();
            return msgbox.mMyMessageBoxSateus;
        }
        /// <summary>
        /// 显示自定义MessageBox question样式 标题为“询问”
        /// </summary>
        /// <param name="message">消息</param>
        /// <returns>自定义MessageBox返回值</returns>
        public static MyMessageBoxStatus ShowQuestion(string message)
        {
            MyMessageBox msgbox = new MyMessageBox(MyMessageBoxStyle.question, "询问", message);
            msgbox.ShowDlg();
            return msgbox.mMyMessageBoxSateus;
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        private void ShowDlg()
        {
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ShowDialog();
            // A modal form is not disposed when it closes; the Show methods read only the status.
            Dispose();
        }
        /// <summary>
        /// InitializeComponent must run first, because it creates the picture box, labels and
        /// buttons this constructor writes to.
        /// </summary>
        private MyMessageBox(MyMessageBoxStyle style, string caption, string message)
        {
            InitializeComponent();
            switch (style)
            {
                case MyMessageBoxStyle.error:
                    mPictureDis.Image = dravoro.Properties.Resources.error;
                    break;
                case MyMessageBoxStyle.warning:
                    mPictureDis.Image = dravoro.Properties.Resources.warning;
                    break;
                case MyMessageBoxStyle.hint:
                    mPictureDis.Image = dravoro.Properties.Resources.hint;
                    break;
                case MyMessageBoxStyle.question:
                    mPictureDis.Image = dravoro.Properties.Resources.question;
                    break;
                // A style value outside the enum keeps the designer's icon and falls through to
                // the same no-op in InitMessageBoxButton.
                default:
                    break;
            }
            // The caption appears twice: in the form text and in the title label drawn on the blue
            // header.
            this.Text = caption;//窗体标题
            mLabTitle.Text = caption;//标题
            mLabelMessage.Text = message;//信息
            InitMessageBoxButton(style);
        }
        /// <summary>
        /// 初始化按键状态
        /// </summary>
        /// <param name="style">MyMessageBox样式</param>
        private void InitMessageBoxButton(MyMessageBoxStyle style)
        {
            // mBtnOK and mBtnOK1 are both labelled as confirm and both run mBtnOK1_MouseUp; they
            // differ only in position. With 80-wide buttons, mBtnOK at x=145 sits alone near the
            // middle of the 377-wide panel. mBtnOK1 at x=80 pairs with Cancel at x=210, leaving a
            // 50-pixel gap.
            switch (style)
            {
                case MyMessageBoxStyle.warning:
                case MyMessageBoxStyle.error:
                case MyMessageBoxStyle.hint:
                    this.mBtnCancel.Visible = false;
                    this.mBtnOK1.Visible = false;
                    this.mBtnOK.Visible = true;
                    break;
                case MyMessageBoxStyle.question:
                    this.mBtnCancel.Visible = true;
                    this.mBtnOK1.Visible = true;
                    this.mBtnOK.Visible = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 确定按钮按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnOK1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release confirms. Right or middle releases leave the dialog open.
            if (e.Button != MouseButtons.Left)
                return;
            this.mMyMessageBoxSateus = MyMessageBoxStatus.OK;
            this.Close();
        }
        /// <summary>
        /// 取消按钮按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnCancel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // Cancel is the only button that sets CANCEL.
            this.mMyMessageBoxSateus = MyMessageBoxStatus.CANCEL;
            this.Close();
        }
        /// <summary>
        /// 关闭按钮触碰离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinPictureBox8_MouseLeave(object sender, EventArgs e)
        {
            // The hover highlight is reset on the control that raised the event, not on a fixed
            // field.
            PictureBox pictureBoxTemp = (PictureBox)sender;
            pictureBoxTemp.BackColor = Color.Transparent;
        }
        /// <summary>
        /// 关闭按钮触碰
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinPictureBox8_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox pictureBoxTemp = (PictureBox)sender;
            // Hover colour for the close button. MouseLeave sets it back to transparent.
            pictureBoxTemp.BackColor = System.Drawing.Color.FromArgb(57, 147, 234);
        }
        /// <summary>
        /// 关闭按钮按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinPictureBox8_Click(object sender, EventArgs e)
        {
            // Leaves the status as it is, so closing here reports CANCEL unless a handler set
            // another value first.
            this.Close();
        }
        /// <summary>
        /// 按键关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyMessageBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.mMyMessageBoxSateus = MyMessageBoxStatus.OK;
                this.Close();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.mMyMessageBoxSateus = MyMessageBoxStatus.CANCEL;
                this.Close();
            }
        }

    }
}

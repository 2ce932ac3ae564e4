// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A text box that shows a grey hint ("water text") while it is empty and not focused.
    /// </summary>
    public class SkinWaterTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;

        private string mWaterText = string.Empty;
        private Color mWaterColor = Color.DarkGray;

        /// <summary>Hint shown while the box is empty.</summary>
        public string WaterText
        {
            get { return mWaterText; }
            set
            {
                mWaterText = value ?? string.Empty;
                Invalidate();
            }
        }

        /// <summary>Colour of the hint.</summary>
        public Color WaterColor
        {
            get { return mWaterColor; }
            set
            {
                mWaterColor = value;
                Invalidate();
            }
        }

        /// <inheritdoc />
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                DrawWaterText();
            }
        }

        /// <inheritdoc />
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <inheritdoc />
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        /// <inheritdoc />
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        /// <summary>Paints the hint over the empty box.</summary>
        private void DrawWaterText()
        {
            if (TextLength > 0 || Focused || mWaterText.Length == 0 || !IsHandleCreated)
            {
                return;
            }

            TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.TextBoxControl;
            if (!Multiline)
            {
                flags |= TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter;
            }

            if (TextAlign == HorizontalAlignment.Center)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else if (TextAlign == HorizontalAlignment.Right)
            {
                flags |= TextFormatFlags.Right;
            }

            using (Graphics g = CreateGraphics())
            {
                Rectangle rect = ClientRectangle;
                rect.Inflate(-1, 0);
                TextRenderer.DrawText(g, mWaterText, Font, rect, mWaterColor, flags);
            }
        }
    }
}

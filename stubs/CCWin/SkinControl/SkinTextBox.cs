// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A framed box holding a borderless <see cref="SkinWaterTextBox"/> (<see cref="SkinTxt"/>), which holds the text.
    /// </summary>
    public class SkinTextBox : Panel
    {
        // Created in the initializer so it exists before the base constructor runs.
        private readonly SkinWaterTextBox mSkinTxt = new SkinWaterTextBox();

        private ControlState mMouseState = ControlState.Normal;

        /// <summary>Creates the box with its inner text box docked inside.</summary>
        public SkinTextBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
            Padding = new Padding(5);
            mSkinTxt.BorderStyle = BorderStyle.None;
            mSkinTxt.Dock = DockStyle.Fill;
            mSkinTxt.Name = "BaseText";
            mSkinTxt.TextChanged += OnSkinTxtTextChanged;
            mSkinTxt.MouseEnter += OnSkinTxtMouseEnter;
            mSkinTxt.MouseLeave += OnSkinTxtMouseLeave;
            Controls.Add(mSkinTxt);
        }

        /// <summary>The inner text box.</summary>
        public SkinWaterTextBox SkinTxt
        {
            get { return mSkinTxt; }
        }

        /// <summary>The text, held by <see cref="SkinTxt"/>.</summary>
        public override string Text
        {
            get { return mSkinTxt.Text; }
            set { mSkinTxt.Text = value; }
        }

        /// <summary>Lines of the text.</summary>
        public string[] Lines
        {
            get { return mSkinTxt.Lines; }
            set { mSkinTxt.Lines = value; }
        }

        /// <summary>Largest number of characters the box takes.</summary>
        public int MaxLength
        {
            get { return mSkinTxt.MaxLength; }
            set { mSkinTxt.MaxLength = value; }
        }

        /// <summary>Whether the text may span several lines.</summary>
        public bool Multiline
        {
            get { return mSkinTxt.Multiline; }
            set { mSkinTxt.Multiline = value; }
        }

        /// <summary>Whether the text is read only.</summary>
        public bool ReadOnly
        {
            get { return mSkinTxt.ReadOnly; }
            set { mSkinTxt.ReadOnly = value; }
        }

        /// <summary>Scroll bars of a multiline box.</summary>
        public ScrollBars ScrollBars
        {
            get { return mSkinTxt.ScrollBars; }
            set { mSkinTxt.ScrollBars = value; }
        }

        /// <summary>Alignment of the text.</summary>
        public HorizontalAlignment TextAlign
        {
            get { return mSkinTxt.TextAlign; }
            set { mSkinTxt.TextAlign = value; }
        }

        /// <summary>Whether a multiline box wraps its lines.</summary>
        public bool WordWrap
        {
            get { return mSkinTxt.WordWrap; }
            set { mSkinTxt.WordWrap = value; }
        }

        /// <summary>Hint shown while the box is empty.</summary>
        public string WaterText
        {
            get { return mSkinTxt.WaterText; }
            set { mSkinTxt.WaterText = value; }
        }

        /// <summary>Colour of the hint.</summary>
        public Color WaterColor
        {
            get { return mSkinTxt.WaterColor; }
            set { mSkinTxt.WaterColor = value; }
        }

        /// <summary>Password character shown instead of the text ('\0' for none).</summary>
        public char IsPasswordChat
        {
            get { return mSkinTxt.PasswordChar; }
            set { mSkinTxt.PasswordChar = value; }
        }

        /// <summary>Whether the system password character hides the text.</summary>
        public bool IsSystemPasswordChar
        {
            get { return mSkinTxt.UseSystemPasswordChar; }
            set { mSkinTxt.UseSystemPasswordChar = value; }
        }

        /// <summary>Icon image of the box (not drawn).</summary>
        public Image Icon { get; set; }

        /// <summary>Whether the icon acts as a button.</summary>
        public bool IconIsButton { get; set; }

        /// <summary>Mouse state of the icon.</summary>
        public ControlState IconMouseState { get; set; } = ControlState.Normal;

        /// <summary>Mouse state of the box; the frame is darker while the mouse is over it.</summary>
        public ControlState MouseState
        {
            get { return mMouseState; }
            set
            {
                mMouseState = value;
                Invalidate();
            }
        }

        /// <summary>Frame image while pressed (not drawn).</summary>
        public Image DownBack { get; set; }

        /// <summary>Frame image while the mouse is over the box (not drawn).</summary>
        public Image MouseBack { get; set; }

        /// <summary>Frame image otherwise (not drawn).</summary>
        public Image NormlBack { get; set; }

        /// <inheritdoc />
        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(mSkinTxt.BackColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }

            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);

            Color border = mMouseState == ControlState.Normal ? Color.FromArgb(190, 190, 190) : Color.FromArgb(48, 135, 215);
            using (Pen pen = new Pen(border))
            {
                e.Graphics.DrawRectangle(pen, rect);
            }

            base.OnPaint(e);
        }

        /// <inheritdoc />
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            MouseState = ControlState.Hover;
        }

        /// <inheritdoc />
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!mSkinTxt.ClientRectangle.Contains(mSkinTxt.PointToClient(MousePosition)))
            {
                MouseState = ControlState.Normal;
            }
        }

        /// <inheritdoc />
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            mSkinTxt.Focus();
        }

        /// <inheritdoc />
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mSkinTxt.Focus();
        }

        private void OnSkinTxtTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
        }

        private void OnSkinTxtMouseEnter(object sender, EventArgs e)
        {
            MouseState = ControlState.Hover;
        }

        private void OnSkinTxtMouseLeave(object sender, EventArgs e)
        {
            if (!ClientRectangle.Contains(PointToClient(MousePosition)))
            {
                MouseState = ControlState.Normal;
            }
        }
    }
}

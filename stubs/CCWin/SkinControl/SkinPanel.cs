// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A panel with a one-pixel frame in <see cref="BorderColor"/> and an optional stretched background image.
    /// </summary>
    public class SkinPanel : Panel
    {
        /// <summary>Creates the panel.</summary>
        public SkinPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>Colour of the frame; <see cref="Color.Empty"/> draws none.</summary>
        public Color BorderColor { get; set; } = Color.Empty;

        /// <summary>Mouse state of the panel.</summary>
        public ControlState ControlState { get; set; } = ControlState.Normal;

        /// <summary>Background image while pressed (not drawn).</summary>
        public Image DownBack { get; set; }

        /// <summary>Background image while the mouse is over the panel (not drawn).</summary>
        public Image MouseBack { get; set; }

        /// <summary>Background image, stretched over the panel.</summary>
        public Image NormlBack { get; set; }

        /// <inheritdoc />
        protected override void OnPaint(PaintEventArgs e)
        {
            if (NormlBack != null)
            {
                e.Graphics.DrawImage(NormlBack, ClientRectangle);
            }

            if (BorderColor != Color.Empty && Width > 0 && Height > 0)
            {
                using (Pen pen = new Pen(BorderColor))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }

            base.OnPaint(e);
        }
    }
}

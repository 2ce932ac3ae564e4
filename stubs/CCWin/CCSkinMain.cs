// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    /// <summary>
    /// Base class of the program's skinned windows; a plain form carrying the skin settings.
    /// </summary>
    public class CCSkinMain : Form
    {
        /// <summary>Colour of the glow effect around the title text.</summary>
        public Color EffectBack { get; set; } = Color.Transparent;

        /// <summary>Whether the skin draws the window icon in its title bar.</summary>
        public bool ShowDrawIcon { get; set; } = true;

        /// <summary>Colour of the title text.</summary>
        public Color TitleColor { get; set; } = Color.Black;

        /// <summary>
        /// The skin draws the whole window itself, so the system adds no frame or title bar and
        /// the client area is the designed size.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style &= ~(0x00C00000 | 0x00040000); // WS_CAPTION, WS_THICKFRAME
                cp.ExStyle &= ~0x00000001;              // WS_EX_DLGMODALFRAME
                return cp;
            }
        }
    }
}

// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A group box carrying the skin's colour settings; it draws as a plain group box.
    /// </summary>
    public class SkinGroupBox : GroupBox
    {
        /// <summary>Colour of the frame.</summary>
        public Color BorderColor { get; set; } = Color.Gainsboro;

        /// <summary>Background of the frame area.</summary>
        public Color RectBackColor { get; set; } = Color.White;

        /// <summary>Corners of the frame that are rounded.</summary>
        public RoundStyle RoundStyle { get; set; } = RoundStyle.All;

        /// <summary>Colour of the title frame.</summary>
        public Color TitleBorderColor { get; set; } = Color.Gainsboro;

        /// <summary>Background of the title.</summary>
        public Color TitleRectBackColor { get; set; } = Color.White;

        /// <summary>Corners of the title frame that are rounded.</summary>
        public RoundStyle TitleRoundStyle { get; set; } = RoundStyle.All;
    }
}

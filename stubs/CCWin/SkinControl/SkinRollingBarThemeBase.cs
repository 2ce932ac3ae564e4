// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
using System.Drawing;

namespace CCWin.SkinControl
{
    /// <summary>
    /// Look of a <see cref="SkinRollingBar"/>.
    /// </summary>
    public class SkinRollingBarThemeBase
    {
        /// <summary>Background colour.</summary>
        public Color BackColor { get; set; } = Color.Transparent;

        /// <summary>Colour of the spokes.</summary>
        public Color BaseColor { get; set; } = Color.DodgerBlue;

        /// <summary>Colour of the leading spoke's tip.</summary>
        public Color DiamondColor { get; set; } = Color.White;

        /// <summary>Width of the spokes.</summary>
        public float PenWidth { get; set; } = 2F;

        /// <summary>Outer diameter of the wheel.</summary>
        public int Radius1 { get; set; } = 10;

        /// <summary>Inner diameter of the wheel.</summary>
        public int Radius2 { get; set; } = 4;

        /// <summary>Number of spokes.</summary>
        public int SpokeNum { get; set; } = 12;
    }
}

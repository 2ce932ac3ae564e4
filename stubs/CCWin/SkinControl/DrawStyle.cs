// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
namespace CCWin.SkinControl
{
    /// <summary>
    /// How a <see cref="SkinButton"/> paints its face.
    /// </summary>
    public enum DrawStyle
    {
        /// <summary>The state images (NormlBack, MouseBack, DownBack) over a themed fill.</summary>
        Img,
        /// <summary>A plain fill in BaseColor.</summary>
        Draw
    }
}

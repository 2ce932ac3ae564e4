// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
namespace CCWin.SkinControl
{
    /// <summary>
    /// What a <see cref="SkinProgressIndicator"/> writes in its middle.
    /// </summary>
    public enum TextDisplayModes
    {
        /// <summary>Nothing.</summary>
        None,
        /// <summary>The control's Text.</summary>
        Text,
        /// <summary>The percentage.</summary>
        Percentage,
        /// <summary>The percentage and the Text.</summary>
        Both
    }
}

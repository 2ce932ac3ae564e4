// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
namespace CCWin.SkinClass
{
    /// <summary>
    /// Which corners of a skinned control are rounded.
    /// </summary>
    public enum RoundStyle
    {
        /// <summary>No corner is rounded.</summary>
        None,
        /// <summary>All four corners are rounded.</summary>
        All
    }
}

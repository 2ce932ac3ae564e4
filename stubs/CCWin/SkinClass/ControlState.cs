// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
namespace CCWin.SkinClass
{
    /// <summary>
    /// Mouse state of a skinned control.
    /// </summary>
    public enum ControlState
    {
        /// <summary>The mouse is away.</summary>
        Normal,
        /// <summary>The mouse is over the control.</summary>
        Hover,
        /// <summary>A mouse button is held down on the control.</summary>
        Pressed
    }
}

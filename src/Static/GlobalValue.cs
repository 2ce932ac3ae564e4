namespace dravoro.Static
{
    /// <summary>
    /// Values shared by every page for the life of the program.
    /// </summary>
    public class GlobalValue
    {
        /// <summary>Set by MainForm from the config type; true shows the administrator controls.</summary>
        public static bool mIsAdmin = false;
    }
}

namespace dravoro.Static
{
    /// <summary>
    /// Message kinds that worker threads hand to a page's ShowMessage.
    /// </summary>
    public class StaticValue
    {
        /// <summary>Shows the text in a warning box.</summary>
        public const int WHAT_MSG_SHOW_INFO_MESSAGE = 1;
        /// <summary>Puts the text into the user card's UID box.</summary>
        public const int WHAT_MSG_SET_TEXT_UID = 2;
    }
}

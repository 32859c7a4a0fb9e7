namespace Tortara.Code
{
    /// <summary>
    /// Holds the Serbian captions of the message box buttons that Program.Main sets at start.
    /// Nothing registers a hook that would put them on the buttons, so they are only kept here.
    /// </summary>
    public static class MessageBoxManager
    {
        public static string OK = "OK";
        public static string Cancel = "Cancel";
        public static string Retry = "Retry";
        public static string Ignore = "Ignore";
        public static string Abort = "Abort";
        public static string Yes = "Yes";
        public static string No = "No";
    }
}

using System;

namespace Zentalia.Customer.Logics
{
    /// <summary>
    /// Notification texts are stored with "\n" line breaks; the text boxes show them with the
    /// system's line breaks.
    /// </summary>
    public static class NotificationExt
    {
        public static string ToNFPrettyMessage(this string message)
        {
            return message.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// The length of the text as it is sent: a line break counts as one character.
        /// </summary>
        public static int GetLengthNFMessage(this string message)
        {
            return (message ?? string.Empty).Replace("\r\n", "\n").Length;
        }
    }
}

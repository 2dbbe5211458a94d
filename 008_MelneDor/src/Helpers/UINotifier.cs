using System.Windows.Forms;

namespace MelneDor.Helpers
{
    public enum NotifyType
    {
        Information,
        Success,
        Warning,
        Error
    }

    /// <summary>
    /// Tells the user the outcome of an action in a tray balloon that closes by itself.
    /// </summary>
    public static class UINotifier
    {
        public static void Notify(string message, NotifyType type, int timeout)
        {
            var icon = new NotifyIcon { Icon = System.Drawing.SystemIcons.Information, Visible = true };
            icon.BalloonTipClosed += (s, e) => icon.Dispose();
            icon.ShowBalloonTip(timeout, string.Empty, message,
                type == NotifyType.Error ? ToolTipIcon.Error : type == NotifyType.Warning ? ToolTipIcon.Warning : ToolTipIcon.Info);
        }
    }
}

/*
 * Server link name and two socket URLs, stored as JSON by TrayLocalStorage.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Component.Tray
{
    public class TrayAppSettingModel
    {
        public string ServerLinkName { get; set; }
        public string SocketUrl { get; set; }
        public string CCSocketUrl { get; set; }
    }
}

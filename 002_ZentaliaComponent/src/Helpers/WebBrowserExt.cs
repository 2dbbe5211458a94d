using System.Globalization;
using System.Windows.Forms;

namespace Zentalia.Component
{
    /// <summary>
    /// The map page reports the point picked on it through its document title, as
    /// "latitude,longitude".
    /// </summary>
    public static class WebBrowserExt
    {
        public static string GetLatitude(this WebBrowser browser) => Part(browser, 0);

        public static string GetLongitude(this WebBrowser browser) => Part(browser, 1);

        /// <summary>
        /// Makes the program's web browser controls render as Internet Explorer 11 (the map page
        /// needs it), through the per-user browser emulation setting.
        /// </summary>
        public static void ChangeIEVersion(this WebBrowser browser)
        {
            try
            {
                var exe = System.IO.Path.GetFileName(Application.ExecutablePath);
                using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                    key?.SetValue(exe, 11001, Microsoft.Win32.RegistryValueKind.DWord);
            }
            catch (System.Exception) { }
        }

        private static string Part(WebBrowser browser, int index)
        {
            var parts = (browser?.DocumentTitle ?? string.Empty).Split(',');
            return parts.Length == 2 && decimal.TryParse(parts[index].Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out _) ? parts[index].Trim() : string.Empty;
        }
    }
}

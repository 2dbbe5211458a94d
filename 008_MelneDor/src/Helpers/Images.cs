using System.Drawing;

namespace MelneDor.Helpers
{
    /// <summary>
    /// The icons of the report menus.
    /// </summary>
    public static class Images
    {
        public static Image PreviewReport => Properties.Resources.report_processing;
        public static Image ReportIcon => Properties.Resources.report_printing;
    }
}

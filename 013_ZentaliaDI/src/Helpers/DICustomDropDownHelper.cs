using Zentalia.Component;
using Zentalia.DI.Domain.Models.List;

namespace Zentalia.DI.Helpers
{
    /// <summary>
    /// Reads the records behind the DI search combos.
    /// </summary>
    public static class DICustomDropDownHelper
    {
        /// <summary>
        /// The report run chosen in the combo, or null when nothing (or no report run) is chosen.
        /// </summary>
        public static ReportRunListModel GetReportRunSelectedList(this ExSearchCombo cbo)
        {
            return cbo.SelectedObject?.ItemObject as ReportRunListModel;
        }
    }
}

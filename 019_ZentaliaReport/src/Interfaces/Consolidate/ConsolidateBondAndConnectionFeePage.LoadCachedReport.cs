/*
 * Writes a report's CSV either from an existing cache entry or from a freshly built data source,
 * then reports whether a CSV file name was set.
 */
using Zentalia.Component;
using Zentalia.Report.Helpers;

namespace Zentalia.Report.Interfaces.Consolidate {
    public partial class ConsolidateBondAndConnectionFeePage : ExPage, IPageReport, ICachedReport {
        #region Report

        private dynamic LoadCachedReport(dynamic template, dynamic js, dynamic cache, dynamic header) {
            if (cache.Value != null) {
                // A cached entry that already names a CSV file is reused without writing again.
                if (string.IsNullOrEmpty(cache.Value.FileCSV)) {
                    WriteCsvData(template, cache.Value);
                }
            } else {
                GetDataSource(template, js);
                Caching[template].ReportHeader = header;
                Caching[template].ReportTitle = ResourceHelper.Translate(template);
                WriteCsvData(template, Caching[template]);
            }

            // This is true only when Caching[template] holds a non-empty FileCSV once the chosen
            // branch has run.
            return string.IsNullOrEmpty(Caching[template].FileCSV) == false;
        }

        #endregion Report
    }
}

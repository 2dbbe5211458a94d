/*
 * Groups a report's identity, parameters, header values, data sets and CSV output into one object
 * for caching.
 */
using System.Collections;
using System.Collections.Generic;

namespace MelneDor.Report.Helpers
{
    public class ReportCaching
    {
        public string ReportFileName { get; set; }

        public string ReportTitle { get; set; }

        public string JsonParam { get; set; }

        public Dictionary<string, object> ReportHeader { get; set; }

        /// <summary>
        /// Holds one enumerable per data set, so a report can carry several untyped tables.
        /// </summary>
        public List<IEnumerable> DataSource { get; set; }

        public string FileCSV { get; set; }
    }
}

/*
 * Holds one report's file name, title, JSON parameters, header entries, data sets and CSV file
 * path as plain settable properties.
 */
using System.Collections;
using System.Collections.Generic;

namespace Zentalia.Report.Helpers
{
    public class ReportCaching
    {
        public string ReportFileName { get; set; }
        public string ReportTitle { get; set; }
        public string JsonParam { get; set; }
        public Dictionary<string, object> ReportHeader { get; set; }
        public List<IEnumerable> DataSource { get; set; }
        
        public string FileCSV { get; set; }
    }
}

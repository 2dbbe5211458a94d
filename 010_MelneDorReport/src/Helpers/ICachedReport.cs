/*
 * Contract for reports keyed per template by any enum value, giving each template caching
 * settings, a file name, header, parameters, data sources and CSV output.
 */
using System;
using System.Collections.Generic;

namespace MelneDor.Report.Helpers
{
    public interface ICachedReport
    {
        Dictionary<Enum, ReportCaching> Caching { get; set; }

        Dictionary<Enum, string> ReportFileName { get; set; }

        Dictionary<string, object> GetReportHeader(Enum template);
        string GetJsonParam(Enum template);
        List<System.Collections.IEnumerable> GetDataSource(Enum template, string jsonParam);
        void WriteCsvData(Enum template, ReportCaching cache);
    }
}

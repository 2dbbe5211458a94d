/*
 * Wraps the reading endpoints. Searches turn their search object into query parameters through the
 * inherited GetQueryParameters, and submissions post their model as JSON. Every call goes through
 * ExecuteRequest. The file also holds plain data shapes for reading statistics and manual updates,
 * plus an extension that turns report items into comma-separated text lines.
 */
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Zentalia.Base.Logics;
using System;

namespace Zentalia.Billing.Logics
{
    using Domain.ListModels;
    using Domain.Models;
    using Domain.OutfaceModels;
    using static Domain.ReportModels.ReadingReport;

    public class ReadingAPI : LongBaseAPILogic<Reading, ReadingAPI>
    {
        public List<ReadingListModel> Histories(ReadingHistorySearch param)
        {
            RestRequest request = new RestRequest(resource + "/InstallationMeter/Histories", Method.GET);
            // The query parameters built from the search object, with an empty prefix, are
            // appended to the request before it is sent.
            request.Parameters.AddRange(GetQueryParameters(param, ""));
            return ExecuteRequest<List<ReadingListModel>>(request);
        }

        public ReadingStatisticModel Statistics(ReadingHistorySearch param)
        {
            RestRequest request = new RestRequest( resource + "/InstallationMeter/Statistics", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param, ""));
            return ExecuteRequest<ReadingStatisticModel>(request);
        }

        public List<ReadingStatisticSumarry> Summarries(ReadingSumarrySearch param)
        {
            RestRequest request = new RestRequest(resource + "/ReadingSumarry", Method.GET);
            request.Parameters.AddRange(GetQueryParameters(param, ""));
            return ExecuteRequest<List<ReadingStatisticSumarry>>(request);
        }

        public ReadingAdjust SubmitReadingAdjust(ReadingAdjust model)
        {
            RestRequest request = new RestRequest(resource + "/SubmitReadingAdjustment", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<ReadingAdjust>(request);
        }
        public object ExportReading(ExportReadingOutface outface)
        {
            RestRequest request = new RestRequest(resource + "/ExportReading", Method.POST);
            // Export can run long, so the timeout is raised to 10 × 60,000 = 600,000 ms instead of
            // the default.
            request.Timeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
            request.AddJsonBody(outface);
            // The result is returned as a bare object, so callers must interpret whatever shape
            // the server sends.
            return ExecuteRequest<object>(request);
        }

        public ReadingReverse SubmitReadingReverse(ReadingReverse model)
        {
            RestRequest request = new RestRequest(resource + "/SubmitReadingReverse", Method.POST);
            request.AddJsonBody(model);
            return ExecuteRequest<ReadingReverse>(request);
        }
    }

    /// <summary>
    /// Holds per-meter-class reading totals between two dates, with the day count and the average.
    /// </summary>
    public class ReadingStatisticList
    {
        public Domain.Enums.MeterClass MeterClass { get; set; }

        public decimal TotalReading { get; set; }

        public DateTime CurrentDate { get; set; }

        public DateTime PreviousDate { get; set; }

        public int TotalDay { get; set; }

        public decimal Average { get; set; }
    }

    public class ManualReadingUpdateModel
    {
        public string ReadingBy { get; set; }
        public DateTime InputDate { get; set; }
        public DateTime ReadingDate { get; set; }
    }

    public static class ReadingItemExt
    {
        /// <summary>
        /// A null or empty input gives an empty list, never null.
        /// </summary>
        public static List<string> ToEDMIFormat(this List<ReadingReportItem> readingItems)
        {
            if (readingItems == null || !readingItems.Any())
            {
                return new List<string>();
            }
            // Each item becomes one line made of serial, register code, date and current value. A
            // null or empty field is dropped, not left as an empty column, so the positions can
            // shift. The "/" in the date pattern is the current culture's date separator. The "0"
            // pattern rounds the value to a whole number, so 123.6 becomes 124.
            return readingItems.Select(q => string.Join(",", new List<string>(){
                   q.MeterSerial,
                   q.RegisterCode,
                   q.ReadingDate.ToString("dd/MM/yyyy"),
                   q.Current.ToString("0")}.Where(r => !string.IsNullOrEmpty(r)))).ToList();

        }
    }
}

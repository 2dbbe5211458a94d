/*
 * Points the shared API base at the report service. TReportAPILogic reads LocprivaViable.ReportApi
 * into BaseUrl on construction. ReportAPILogic and GUIReportAPILogic then fix the key type to int
 * or Guid. Only the int-keyed variant adds last-run-date helpers.
 */
using RestSharp;
using Zentalia.Base.BaseModules;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Report = Zentalia.Domain.Enums.Report;

namespace Zentalia.Base.Logics
{
    public class TReportAPILogic<T, TKey, TSelf> : TBaseAPILogic<T, TKey, TSelf>
        where T : TBaseModel<TKey>, new()
        where TKey : struct
        where TSelf : new()
    {
        static Uri _url;

        public TReportAPILogic() : base()
        {
            _url = new Uri(LocprivaViable.ReportApi);
            BaseUrl = _url;
        }
    }

    public class ReportAPILogic<T, TSelf> : TReportAPILogic<T, int, TSelf>
    where T : BaseModel, new()
    where TSelf : new()
    {
        public ReportAPILogic() : base()
        {
        }

        public DateTime GetReportLastRunDate(Report param)
        {
            // Reads ShareAPI's cached map, not the server. When no map is cached it returns
            // DateTimePicker.MaximumDateTime, the latest date the WinForms picker allows.
            return ShareAPI.LastTranDateReports != null ? ShareAPI.LastTranDateReports[param] : DateTimePicker.MaximumDateTime;
        }

        public Dictionary<Report, DateTime> GetReportLastRunDates()
        {
            // The fixed Report route, not resource, is used here, so every subclass hits the same
            // endpoint.
            var request = new RestRequest($"Report/lastReportRunDates", Method.GET);
            return ExecuteRequest<Dictionary<Report, DateTime>>(request);
        }
    }

    public class GUIReportAPILogic<T, TSelf> : TReportAPILogic<T, Guid, TSelf>
where T : GuidBaseModel, new()
where TSelf : new()
    {
        public GUIReportAPILogic() : base()
        {
        }
    }
}

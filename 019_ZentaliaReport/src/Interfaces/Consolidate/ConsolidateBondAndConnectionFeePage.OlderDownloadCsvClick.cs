/*
 * Handles the CSV download click: it validates input, picks the selected template, builds a JSON
 * parameter, loads a matching cached report while the button runs the task, then exports that
 * report's CSV.
 */
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Linq;

namespace Zentalia.Report.Interfaces.Consolidate
{
    public partial class ConsolidateBondAndConnectionFeePage : ExPage, IPageReport, ICachedReport
    {
        private async void btnDownLoadCsv_Click(object sender, EventArgs e)
        {
            if (inValid()) { return; }
            // Declared dynamic so it can hold either template type; the bond template is used
            // unless the report is the connection-fee one.
            var template = default(dynamic);
            template = (ConsolidateBondTemplate)cboBondTemplate.SelectedValue;
            if ((ConsolidateBondAndConnectionFeeReport)_reportTemplate == ConsolidateBondAndConnectionFeeReport.ConsolidateConnectionFee)
            {
                template = (ConsolidateConnectionFeeTemplate)cboConnectionFeeTemplate.SelectedValue;
            }
            var _param = await GetJsonParamAsync(template);
            // A null or empty parameter ends the click without a download.
            if (string.IsNullOrEmpty(_param)) { return; }

            var _header = GetReportHeader(template);
            var _cache = default(dynamic);

            // Both branches take the first cache entry whose key equals the template and whose
            // stored JsonParam equals the new parameter.
            if ((ConsolidateBondAndConnectionFeeReport)_reportTemplate == ConsolidateBondAndConnectionFeeReport.ConsolidateBondAndConnectionFee)
            {
                _cache = Caching.FirstOrDefault(x => Equals(x.Key, template) && x.Value.JsonParam == _param);
            }
            else
            {
                _cache = Caching.FirstOrDefault(x => Equals(x.Key, template) && x.Value.JsonParam == _param);
            }

            var file = await btnDownLoadCsv.RunAsync(() => LoadCachedReport(template, _param, _cache, _header));
            if (file == true)
            {
                // The export reads the CSV and title from the cache entry for the template, not
                // from the load result.
                var cached = Caching[template];
                Helpers.CsvHelper.ExportToCsv(cached.FileCSV, btnDownLoadCsv, cached.ReportTitle);
            }
        }
    }
}

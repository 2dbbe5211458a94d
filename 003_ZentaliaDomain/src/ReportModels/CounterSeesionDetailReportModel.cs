/*
 * Groups the header, header-summary and line lists of the counter session detail report; each list
 * stays null until assigned.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.ReportModels
{
    public class CounterSeesionDetailReportModel
    {
        public List<CounterSessionDetailReportHeaderModel> Headers { get; set; }
        public List<CounterSessionDetailReportHeaderSummaryModel> HeaderSummary { get; set; }
        public List<CounterSessionDetailReportLineModel> Lines { get; set; }
    }
}

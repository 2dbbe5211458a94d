/*
 * Bundles lists of branches, cash notes, currencies and summary lines for one report, and each
 * list is null until assigned.
 */
using Zentalia.Domain.Models;
using System.Collections.Generic;

namespace Zentalia.Domain.ReportModels
{
    public class TotalCounterSessionCashNoteSumaryReportModel
    {
        public List<Branch> Branch { get; set; }
        public List<CashNote> CashNote { get; set; }
        public List<Currency> Currency { get; set; }
        public List<TotalCounterSessionCashNoteSumaryReportLineModel> TotalCounterSessionCashNoteSumaryReportLineModel { get; set; }
    }
}

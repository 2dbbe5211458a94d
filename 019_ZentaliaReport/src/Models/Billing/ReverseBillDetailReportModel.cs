/*
 * Subclasses the domain ReverseBillDetailReportModel with no members, giving it a name in the
 * Billing models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Models.Billing
{
    public class ReverseBillDetailReportModel : Domain.ReportModels.ReverseBillDetailReportModel
    {
    }
}

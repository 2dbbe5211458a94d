/*
 * Subclasses the domain BondAndNonBondFeeSummaryReportModel and adds nothing, so it behaves
 * exactly as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Models.Customer
{
    public class BondAndNonBondFeeSummaryReportModel : Domain.ReportModels.BondAndNonBondFeeSummaryReportModel
    {
    }
}

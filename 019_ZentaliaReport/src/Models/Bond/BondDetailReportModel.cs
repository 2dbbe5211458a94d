/*
 * Subclasses the domain BondDetailReportModel and adds nothing, so it behaves exactly as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Bond
{
    public class BondDetailReportModel : Domain.ReportModels.BondDetailReportModel
    {
    }
}

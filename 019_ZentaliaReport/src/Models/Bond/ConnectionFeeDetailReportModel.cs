/*
 * Subclasses the domain ConnectionFeeDetailReportModel and adds nothing, so it behaves exactly as
 * its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;
using Zentalia.Report.Logics;

namespace Zentalia.Report.Models.Bond
{
    public class ConnectionFeeDetailReportModel : Domain.ReportModels.ConnectionFeeDetailReportModel
    {
    }
}

/*
 * Subclasses the domain CustomerChangeNameReportModel with no members, giving it a name in the
 * Audit models namespace.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Models.Audit
{
    public class CustomerChangeNameReportModel : Domain.ReportModels.CustomerChangeNameReportModel
    {
    }
}

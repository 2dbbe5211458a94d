/*
 * Subclasses the domain UserListReportModel and adds nothing, so it behaves exactly as its base.
 */
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Logics;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Report.Models.Audit
{
    public class UserListReportModel : Domain.ReportModels.UserListReportModel
    {
    }
}

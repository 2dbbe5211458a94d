/*
 * Makes the domain UserInfoReportModel available in this namespace, unchanged.
 */
namespace Zentalia.AdminOnlineRegister.Reports
{
    public class UserInfoReportModel : Zentalia.OnlineRegister.Domain.ReportModels.UserInfoReportModel
    {

    }
}

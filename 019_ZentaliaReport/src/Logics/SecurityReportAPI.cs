/*
 * Runs the user list report through DynamicExecuteProc inherited from the security base class,
 * then turns each row's numeric status into one of three resource strings.
 */
using Zentalia.Domain.Models;
using Zentalia.Domain.ReportModels;
using System.Collections.Generic;
using System.Linq;

namespace Zentalia.Report.Logics
{
    public class SecurityReportAPI : Base.Logics.SecurityAPILogic<BaseModel, SecurityReportAPI>
    {
        public SecurityReportAPI()
        {
            resource = "CustomerReport";
        }

        public List<UserListReportModel> UserListReportAPI(string jsParam)
        {
            var result = DynamicExecuteProc<List<UserListReportModel>>("UserListReport", jsParam,5);
            // A null result becomes an empty list, so callers get an empty list rather than null.
            if (result == null) { result = new List<UserListReportModel>(); }
            if (result.Any())
            {
                foreach (var item in result)
                {
                    // Only Active and Locked are matched; any other Status value, including an
                    // unknown number, gets the Removed text.
                    item.StatusString = item.Status == (int)Domain.Enums.UserStatus.Active ? Domain.Resources.UserStatus_Active : item.Status == (int)Domain.Enums.UserStatus.Locked ? Domain.Resources.UserStatus_Locked : Domain.Resources.UserStatus_Removed; ;
                }
            }
            return result;
        }

    }
}

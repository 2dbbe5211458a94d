/*
 * Report client whose four methods each pass a report name and a caller-supplied JSON string to
 * DynamicReportStreamExecute; they differ only in the name and the result type they ask for.
 */
using System.Collections.Generic;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using Zentalia.OnlineRegister.Domain.ReportModels;

namespace Zentalia.AdminOnlineRegister.Logic
{
    public class DynamicAPILogic : BaseAPILogic<BaseModel,DynamicAPILogic>
    {
        public DynamicAPILogic()
        {
            // Sets the inherited resource field to "Report" for this client.
            resource = "Report";
        }
        /// <summary>
        /// Returns one StatisticOutfaceModel, while the other three reports ask for lists; the JSON
        /// string is passed on unchanged.
        /// </summary>
        public StatisticOutfaceModel ReportStatistic( string json)
        {
            return DynamicReportStreamExecute<StatisticOutfaceModel>("ReportStatistic",  json);
        }
        public List<RequestInfoReportModel> ReportRequestInfo( string json)
        {
            return DynamicReportStreamExecute<List<RequestInfoReportModel>>("ReportRequestInfo",  json);
        }
        public List<UserInfoReportModel> ReportUserInfo( string json)
        {
            return DynamicReportStreamExecute<List<UserInfoReportModel>>("ReportUserInfo",  json);
        }
        
        public List<AnnualUserStatusReportModel> ReportAnnualUserStatus( string json)
        {
            return DynamicReportStreamExecute<List<AnnualUserStatusReportModel>>("ReportAnnualUserStatus",  json);
        }
    }
}

/*
 * Binds the base API logic to BaseModel and points its resource at Report, adding no methods.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;

namespace Zentalia.Report.Logics
{
    public class ReportDynamicAPI : BaseAPILogic<BaseModel, ReportDynamicAPI>
    {
        public ReportDynamicAPI()
        {
            resource = "Report";
        }
    }
}

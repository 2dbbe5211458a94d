using RestSharp;
using Zentalia.Base.Classes;
using Zentalia.Base.Logics;
using Zentalia.Base.Extensions;
using Zentalia.Base.Forms;
using Zentalia.Component;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Logging;
using Zentalia.Domain.Models;
using Zentalia.Domain.Templates;

namespace Zentalia.Report.Logics
{
    /// <summary>
    /// It shares the Report resource with ReportAPI but derives from BaseAPILogic instead of
    /// ReportAPILogic.
    /// </summary>
    public class ReportDynamicAPI : BaseAPILogic<BaseModel, ReportDynamicAPI>
    {
        public ReportDynamicAPI()
        {
            resource = "Report";
        }
    }
}

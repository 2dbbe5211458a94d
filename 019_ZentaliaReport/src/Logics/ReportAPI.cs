/*
 * Binds the report logic base to the Report model, with its resource set to Report.
 */
using Zentalia.Base.Logics;
using Zentalia.Domain.ReportModels;

namespace Zentalia.Report.Logics
{
    public class ReportAPI:ReportAPILogic<Domain.ReportModels.Report,ReportAPI>
    {
        public ReportAPI()
        {
            resource = "Report";
        }
    }
}

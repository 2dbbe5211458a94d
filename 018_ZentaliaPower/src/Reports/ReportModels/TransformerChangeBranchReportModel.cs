/*
 * Report-side subclass of the domain report model, adding no members.
 */
namespace Zentalia.Power.Reports.ReportModels
{
    public class TransformerChangeBranchReportModel : Zentalia.Domain.ReportModels.TransformerChangeBranchReportModel
    {
        public TransformerChangeBranchReportModel() : base() { }
    }
}

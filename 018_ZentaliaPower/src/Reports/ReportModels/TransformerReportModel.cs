/*
 * Plain settable holder for one transformer's code, area, location, installation count and the
 * filter texts applied.
 */
namespace Zentalia.Power.Reports.ReportModels
{
    public class TransformerReportModel
    {
        public string TransformerCode { set; get; }
        public string Area { set; get; }
        public string Location { set; get; }
        public int TotalInstalltion { set; get; }
        public string FilterInstallationStatus { set; get; }
        public string FilterFeeder { set; get; }
    }
}

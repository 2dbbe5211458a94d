using CrystalDecisions.CrystalReports.Engine;

namespace Zentalia.Report.Reports.Audit
{
    /// <summary>
    /// Typed report over the CustomerCareUserListReport.rpt layout (the one CachedCustomerCareUserListReport creates).
    /// </summary>
    public class CustomerCareUserListReport : ReportClass
    {
        public override string ResourceName { get => "CustomerCareUserListReport.rpt"; set => _ = value; }

        public override bool NewGenerator { get => true; set => _ = value; }

        public override string FullResourceName { get => "Zentalia.Report.Reports.Audit.CustomerCareUserListReport.rpt"; set => _ = value; }
    }
}

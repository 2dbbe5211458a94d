/*
 * Plain report parameters holding group and cycle ids, not derived from BasicSearchModel.
 */
namespace Zentalia.Domain.Models
{
    public class BillingCycleInstallationSummaryReportSearch
    {
        public int BillingCycleGroupId { get; set; }

        public int BillingCycleId { get; set; }
    }
}

/*
 * Credit installation filter by credit control id and billing cycle id.
 */
namespace Zentalia.Domain.Models
{
    public class CreditInstallationSearch : BasicSearchModel
    {
        public int CreditControlId { get; set; }
        public int BillingCycleId { get; set; }
    }
}

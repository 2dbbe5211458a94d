/*
 * Holds the search input for a bond certificate: an installation id, a consumer id and a value of
 * type INProfileUsageHistoryTemplate.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.ReportModels  
{
    public class BondCertificateSearch
    {
        public int InstallationId { get; set; }
        public int ConsumerId { get; set; }
        public INProfileUsageHistoryTemplate UsageHistoryTemplate { get; set; }
    }
}

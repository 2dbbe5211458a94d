/*
 * Records the reading result for one installation meter within a billing, with a result value, a
 * message, and the installation and meter codes.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class BillingReadingResult : ActiveBaseModel
    {
        public int BillingId { get; set; }
        public ReadingResult Result { get; set; }
        public string Message { get; set; } = "";
        public string InstallationCode { get; set; } = "";
        public string MeterCode { get; set; } = "";
        public int InstallationMeterId { get; set; }
    }
}

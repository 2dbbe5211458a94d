/*
 * Installation row for credit control on LongBaseModel, with consumer, address, billing cycle,
 * last due amount and day, reading position, currency and an ignored flag.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class CreditInstallation : LongBaseModel
    {
        public string Consumer { get; set; }
        public string InstallationCode { get; set; }
        public string InstallationTitle { get; set; }
        public string Address { get; set; }
        public string BillingCycle { get; set; }
        public decimal LastDueAmount { get; set; }
        public int LastDueDay { get; set; }
        public int ReadingPosition { get; set; }
        public string Currency { get; set; }
        public bool IsIgnored { get; set; }
    }
}

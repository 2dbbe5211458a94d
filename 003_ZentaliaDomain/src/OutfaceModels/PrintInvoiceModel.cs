/*
 * Print request by billing ids or invoice ids. Its flags default to ignoring zero-amount invoices
 * and digital bills not set to print, and to not recording in billing.
 */
using Newtonsoft.Json;
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class PrintInvoiceModel
    {
        public List<int> BillingIds { get; set; }
        public List<long> InvoiceIds { get; set; } = new List<long>();
        public long InvoiceId { get; set; }
        public bool RecordInBilling { get; set; } = false;
        public bool IgnoredInvoiceZeroAmount { get; set; } = true;
        public bool IgnoreDigitalBillNotPrint { get; set; } = true;
        public bool IsTriallRun { get; set; } = false;
        /// <summary>
        /// Left out of JSON, so it must be set in code after deserializing.
        /// </summary>
        [JsonIgnore]
        public List<ArchiveLevel> ArchiveLevels { get; set; }
    }
    
}

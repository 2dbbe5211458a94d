/*
 * Describes one cash denomination of a currency with its name, face value and note. IsFrequent
 * defaults to true, and the AuditData attributes set the order of the audited fields.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class CashNote : ActiveBaseModel
    {
        [AuditData(Order = 1)]
        public Currency Currency { get; set; }
        public int CurrencyId { get; set; }
        [AuditData(Order = 2)]
        public string Name { get; set; } = "";
        [AuditData(Order = 3)]
        public decimal Value { get; set; }
        [AuditData(Order = 4)]
        public string Note { get; set; } = "";
        [AuditData("AlwayDisplay", 5)]
        public bool IsFrequent { get; set; } = true;
    }
}

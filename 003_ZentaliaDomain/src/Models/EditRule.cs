/*
 * Holds an edit rule's minimum and maximum percentages and a LastMonthHistory count, which
 * defaults to one. Each field is audited in order.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class EditRule : ActiveBaseModel
    {
        [AuditData(null, 1)]
        public string Name { get; set; }
        [AuditData(null, 2)]
        public decimal MinPercent { get; set; }
        [AuditData(null, 3)]
        public decimal MaxPercent { get; set; }
        [AuditData(null, 4)]
        public int LastMonthHistory { get; set; } = 1;
        [AuditData(null, 5)]
        public string Note { get; set; } = "";
    }
}

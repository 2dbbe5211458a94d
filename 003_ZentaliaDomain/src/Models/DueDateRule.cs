/*
 * Holds a due-date rule: a day count stored as a decimal and a flag for whether holidays are
 * included, each audited in order.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class DueDateRule : ActiveBaseModel
    {
        [AuditData(null, 1)]
        public string Name { get; set; }
        [AuditData(null, 2)]
        public decimal TotalDay { get; set; }
        [AuditData(null, 3)]
        public bool IsHolidayIncluded { get; set; }
        [AuditData(null, 4)]
        public string Note { get; set; } = "";
    }
}

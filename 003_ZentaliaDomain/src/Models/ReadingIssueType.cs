/*
 * Names a type of reading issue by Code and Name, with a Note. All three carry AuditData with
 * orderings 1 to 3, and each starts empty.
 */
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class ReadingIssueType : ActiveBaseModel
    {
        [AuditData(ordering: 1)]
        public string Code { get; set; } = "";
        [AuditData(ordering: 2)]
        public string Name { get; set; } = "";
        [AuditData(ordering: 3)]
        public string Note { get; set; } = "";
    }
}

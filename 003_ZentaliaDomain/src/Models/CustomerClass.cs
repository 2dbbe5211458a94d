/*
 * A customer class with an audited code, name and note; CustomerType rows refer to it by id.
 */
using Zentalia.Domain.Helpers;


namespace Zentalia.Domain.Models
{
    public class CustomerClass : ActiveBaseModel
    {
        [AuditData(Order = 1)]
        public string Code { get; set; } = "";
        [AuditData(Order = 2)]
        public string Name { get; set; } = "";
        [AuditData(Order = 3)]
        public string Note { get; set; } = "";
    }
}

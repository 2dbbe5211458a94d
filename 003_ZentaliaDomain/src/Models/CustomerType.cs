/*
 * A customer type within one CustomerClass, with a code, name and note. IsNotBilling defaults to
 * false and Visible to true, and all six of these members carry AuditData.
 */
using Zentalia.Domain.Helpers;


namespace Zentalia.Domain.Models
{
    public class CustomerType: ActiveBaseModel
    {
        [AuditData(Order = 1)]
        public CustomerClass CustomerClass { get; set; }
        public int CustomerClassId { get; set; }
        [AuditData(Order = 2)]
        public string Code { get; set; } = "";
        [AuditData(Order = 3)]
        public string Name { get; set; } = "";
        [AuditData(Order = 4)]
        public string Note { get; set; } = "";
        [AuditData(Order = 5)]
        public bool IsNotBilling { get; set; }
        [AuditData(Order = 6)]
        public bool Visible { get; set; } = true;
    }
}

/*
 * Defines a payment method by Code and Name, and can render itself as a ValueObject JSON string.
 */
using Zentalia.Domain.Helpers;
using Zentalia.Domain.OutfaceModels;

namespace Zentalia.Domain.Models
{
    public class PaymentMethod : ActiveBaseModel
    {
        [AuditData(ordering: 1)]
        public string Code { get; set; } = "";
        [AuditData(ordering: 2)]
        public string Name { get; set; } = "";
        [AuditData(ordering: 3)]
        public string Note { get; set; } = "";

        /// <summary>
        /// Serializes a ValueObject whose Value is Code and whose DisplayText is Name, with Id as
        /// text, RowIndex 0, an empty KeyName and the Text type. For example, Id 5 with Code CASH
        /// gives Id "5" and Value "CASH".
        /// </summary>
        public string ToValueObjectJsonString()
        {
            return JsonHelper.SerializeObject(new ValueObject()
            {
                Id = Id.ToString(),
                RowIndex = 0,
                Value = Code,
                DisplayText = Name,
                KeyName = string.Empty,
                ValueType = Enums.ValueType.Text
            });
        }
    }
}

/*
 * Validation request carrying two invoice number strings.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class ValidateConsumerParamModel
    {
        public string InvoiceNo1 { get; set; }
        public string InvoiceNo2 { get; set; }
    }
}

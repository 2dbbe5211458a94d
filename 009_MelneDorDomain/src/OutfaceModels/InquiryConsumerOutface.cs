/*
 * Holds two invoice numbers for a consumer inquiry.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class InquiryConsumerOutface
    {
        public string InvoiceNo1 { get; set; }
        public string InvoiceNo2 { get; set; }
    }
}

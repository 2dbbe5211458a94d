/*
 * Flat consumer record that pairs the id, code and reference id with inactive, digital and print
 * bill flags and the PDF and bill-model URLs.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class BatchUpdateConsumerResponse
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string ConsumerRefId { get; set; }
        public bool InActivate { get; set; }
        public bool IsDigitalBill { get; set; }
        public bool IsPrintBill { get; set; }
        public string BillPdfUrl { get; set; }
        public bool IsBillModel { get; set; }
        public string BillModelUrl { get; set; }
    }
}

/*
 * Consumer sync result that links a reference id and a consumer code to its
 * DigitalBillConsumerInquiryList data.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class SyncConsumerDataResult
    {
        public string RefId { get; set; } = string.Empty;
        public string ConsumerCode { get; set; }
        public DigitalBillConsumerInquiryList ConsumerData { get; set; }
    }
}

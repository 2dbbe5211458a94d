/*
 * Subclass of DigitalBillConsumerInquiryList that adds only an empty constructor.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillConsumerData : DigitalBillConsumerInquiryList
    {
        public DigitalBillConsumerData()
        {
        }
    }
}

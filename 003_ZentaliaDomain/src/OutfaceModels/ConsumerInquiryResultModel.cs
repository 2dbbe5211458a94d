/*
 * One inquiry answer per consumer: id, code, name, balance and the id of its currency.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class ConsumerInquiryResultModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal Balance { get; set; }
        public int CurrencyId { get; set; }
    }
}

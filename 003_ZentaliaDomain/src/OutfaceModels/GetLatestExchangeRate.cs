/*
 * Asks for a company's latest rate between two currencies; GetFromFuture is false unless set.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class GetLatestExchangeRate
    {
        public int CompanyId { get; set; }
        public int FromCurrencyId { get; set; }
        public int ToCurrencyId { get; set; }
        public bool GetFromFuture { get; set; } = false;
    }
}

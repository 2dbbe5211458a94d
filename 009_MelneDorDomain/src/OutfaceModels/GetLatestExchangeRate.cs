/*
 * Asks for the latest rate of a currency pair in a company; all ids default to 0 and GetFromFuture
 * to false.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class GetLatestExchangeRate
    {
        public int CompanyId { get; set; } = 0;

        public int FromCurrencyId { get; set; } = 0;

        public int ToCurrencyId { get; set; } = 0;

        public bool GetFromFuture { get; set; } = false;
    }
}

/*
 * Cash note search filter narrowed by a single currency id.
 */
namespace Zentalia.Domain.Models
{
    public class CashNoteSearch : BasicSearchModel
    {
        public int CurrencyId { get; set; }
    }
}

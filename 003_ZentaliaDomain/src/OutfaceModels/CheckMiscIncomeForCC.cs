/*
 * Pairs a misc income id with the PaymentSource it came through.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public class CheckMiscIncomeForCC
    {
        public int MiscIncomeId { get; set; }
        public PaymentSource PaymentSource { get; set; }
    }
}

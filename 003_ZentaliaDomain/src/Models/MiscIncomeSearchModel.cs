/*
 * Miscellaneous income filter by date span, branch, payment method and currency.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class MiscIncomeSearchModel : BasicSearchModel
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int BranchId { get; set; }
        public int PaymentMethodId { get; set; }
        public int CurrencyId { get; set; }
    }
}

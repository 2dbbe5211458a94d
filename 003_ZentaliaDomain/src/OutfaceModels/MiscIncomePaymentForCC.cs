/*
 * Flattens one misc-income payment, with its amount, date, counter, cashier and payment method,
 * alongside the request it belongs to. The strings default to empty, and the date is
 * DateTime.MinValue until it is set.
 */
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class MiscIncomePaymentForCC
    {
        public long MiscIncomeId { set; get; }

        public string MiscIncomeNo { set; get; } = string.Empty;

        public decimal MiscIncomeAmount { set; get; }

        public DateTime MiscIncomeTransDate { set; get; }

        public string MiscIncomeCounter { set; get; } = string.Empty;

        public string MiscIncomeCashier { set; get; } = string.Empty;

        public string MiscIncomePaymentMethod { get; set; } = string.Empty;

        public long RequestId { get; set; }

        public long RootRequestId { get; set; }

        public string RequestNo { set; get; } = string.Empty;
    }
}

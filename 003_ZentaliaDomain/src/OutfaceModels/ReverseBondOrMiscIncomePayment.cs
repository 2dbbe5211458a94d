/*
 * Carries a reversal for one request, covering a bond payment, a misc-income payment or both. It
 * holds the request identity and reversal time, then a receipt, amount, note and counter for the
 * bond, and a transaction, amount, note and counter for the misc income.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReverseBondOrMiscIncomePayment
    {
        public long RequestId { set; get; }

        public string RequestNo { get; set; } = string.Empty;

        public long RootRequestId { set; get; }

        /// <summary>
        /// Starts at Consts.MIN_DATE instead of DateTime's default value.
        /// </summary>
        public DateTime ReverseDateTime { set; get; } = Consts.MIN_DATE;

        public long ReceiptId { set; get; }

        public string ReceiptNo { set; get; } = string.Empty;

        public decimal ReverseBondAmount { set; get; }

        public string ReverseBondNote { set; get; } = string.Empty;

        public string BondCounter { set; get; } = string.Empty;

        public long MiscIncomeId { set; get; }

        public string MiscIncomeTransNo { set; get; } = string.Empty;

        public decimal ReverseMiscIncomeAmount { set; get; }

        public string ReverseMiscIncomeNote { set; get; } = string.Empty;

        public string MiscIncomeCounter { set; get; } = string.Empty;

    }
}

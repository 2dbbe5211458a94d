/*
 * Describes reversing the bond payment and the misc income payment of one request, each with its
 * own id, number, amount, note and counter.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using MelneDor.Domain.Helpers;
    using System;

    public class ReverseBondOrMiscIncomePayment
    {
        public string RequestNo { get; set; } = string.Empty;
        public long RequestId { get; set; } 
        public long RootRequestId { get; set; } 
        /// <summary>
        /// ReverseDateTime starts at Consts.MIN_DATE, not the default DateTime; every string starts
        /// empty, and the ids and amounts start at zero.
        /// </summary>
        public DateTime ReverseDateTime { get; set; } = Consts.MIN_DATE;
        public string ReceiptNo { get; set; } = string.Empty;
        public long ReceiptId { get; set; } 
        public decimal ReverseBondAmount { get; set; } 
        public string ReverseBondNote { get; set; } = string.Empty;
        public string BondCounter { get; set; } = string.Empty;
        public long MiscIncomeId { get; set; }
        public string MiscIncomeTransNo { get; set; } = string.Empty;
        public decimal ReverseMiscIncomeAmount { get; set; } 
        public string ReverseMiscIncomeNote { get; set; } = string.Empty;
        public string MiscIncomeCounter { get; set; } = string.Empty;
    }
}

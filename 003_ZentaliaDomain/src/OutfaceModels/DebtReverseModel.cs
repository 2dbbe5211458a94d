/*
 * Reversal request for a consumer debt, given by id and entity, with reference, note, user,
 * amount, receipt id and a reversal date defaulting to construction time.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class DebtReverseModel
    {
        public int ConsumerId { get; set; }
        public ConsumerDebt Debt { get; set; }
        public long DebtId { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
        public string ReverseBy { get; set; }
        public decimal ReverseAmount { get; set; }
        public long ReceiptId { get; set; }
        public DateTime ReverseDate { get; set; } = DateTime.Now;
    }
}

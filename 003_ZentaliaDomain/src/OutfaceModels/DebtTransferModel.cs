/*
 * Transfers debt from ConsumerId to ToConsumerId, naming the debt by id and entity, with
 * reference, note, user, amount and a date defaulting to construction time.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.OutfaceModels
{
    public class DebtTransferModel
    {
        public int ConsumerId { get; set; }
        public int ToConsumerId { get; set; }
        public long DebtId { get; set; }
        public ConsumerDebt Debt { get; set; }
        public string RefNo { get; set; }
        public string Note { get; set; }
        public string TransferBy { get; set; }
        public decimal TransferAmount { get; set; }
        public DateTime TransferDate { get; set; } = DateTime.Now;
    }
}

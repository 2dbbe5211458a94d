/*
 * Records a transfer between two consumers on one installation, with the bond and debt on each
 * side and the exchange rate applied. Both dates default to construction time.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class ConsumerTransfer: LongBaseModel
    {
        public int InstallationId { get; set; }
        public int ToConsumerId { get; set; }
        public int FromConsumerId { get; set; }
        public decimal FromBond { get; set; }
        public decimal FromDebt { get; set; }
        public decimal ToBond { get; set; }
        public decimal ToDebt { get; set; }
        public int ExchangeRateId { get; set; }
        public decimal ExchangeRate { get; set; }
        public DateTime TransDate { get; set; } = DateTime.Now;
        public DateTime EntryDate { get; set; } = DateTime.Now;
    }
}

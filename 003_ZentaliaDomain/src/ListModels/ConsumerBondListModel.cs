/*
 * Row model for a consumer bond entry, keyed by a long Id and copied from a ConsumerBond through
 * LongBaseListModel. It records the transaction date, reference type and ids, amount, running
 * balance, non-bond fee, and the paid and unpaid amounts.
 */
using Zentalia.Domain.Models;
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.ListModels
{
    public class ConsumerBondListModel : LongBaseListModel
    {
        public string Note { get; set; } = "";
        public ConsumerBondListModel() : base() { }
        public ConsumerBondListModel(ConsumerBond consumerBond) : base(consumerBond) { }
        public string Currency { get; set; }
        public DateTime TransDate { get; set; }
        public string CreatedBy { get; set; }
        public BondRefType RefType { get; set; }
        public long RefGuid { get; set; }
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public decimal NonBondFee { get; set; }
        public long RefParentId { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal UnPaidAmount { get; set; }
    }
}

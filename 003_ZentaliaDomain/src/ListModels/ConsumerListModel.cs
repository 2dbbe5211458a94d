/*
 * Row model for a consumer, copied from a Consumer through BaseListModel. It gives code, name,
 * customer, currency name and id, debt and bond totals, the activation date and the date of the
 * last ledger entry.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class ConsumerListModel : BaseListModel
    {
        public ConsumerListModel() : base() { }
        public ConsumerListModel(Consumer consumer) : base(consumer) { }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Customer { get; set; }
        public string Currency { get; set; }
        public decimal Debt { get; set; }
        public decimal Bond { get; set; }
        public int CurrencyId { get; set; }
        public DateTime ActivateDate { get; set; }
        public DateTime LastLedgerDate { get; set; }
    }
}

/*
 * Row model for a bond charge, copied from a BondCharge through BaseListModel. It gives the
 * effective date range, the installation and bond amounts, the bond account id, and the names of
 * the customer class, installation type, accounts, currency and company, beside CurrencyId.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class BondChargeListModel : BaseListModel
    {
        public string Note { get; set; } = "";
        public BondChargeListModel() : base() { }
        public BondChargeListModel(BondCharge bondCharge) : base(bondCharge) { }
        public DateTime EffectiveFrom { get; set; }
        public DateTime EffectiveTo { get; set; }
        public decimal InstallationAmount { get; set; }
        public decimal BondAmount { get; set; }
        public int BondAccountId { get; set; }
        public string CustomerClass { get; set; }
        public string InstallationType { get; set; }
        public string InstallationAccount { get; set; }
        public string BondAccount { get; set; }
        public string Currency { get; set; }
        public string Company { get; set; }
        public int CurrencyId { get; set; }
    }
}

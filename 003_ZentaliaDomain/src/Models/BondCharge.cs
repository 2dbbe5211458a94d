/*
 * Defines a bond charge for a company: installation and bond amounts for a customer class and
 * installation type, in one currency, posted to two account items. The effective period starts at
 * Consts.MIN_DATE on both ends until set. Each Id property pairs with a navigation property that
 * starts null despite its non-nullable type, so it must be loaded or assigned before use.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class BondCharge : ActiveBaseModel
    {
        public int CompanyId { get; set; }

        public DateTime EffectiveFrom { get; set; } = Consts.MIN_DATE;

        public DateTime EffectiveTo { get; set; } = Consts.MIN_DATE;

        public decimal InstallationAmount { get; set; }

        public decimal BondAmount { get; set; }

        public int CustomerClassId { get; set; }

        public int InstallationTypeId { get; set; }

        public int CurrencyId { get; set; }

        public int ConectionAccountId { get; set; }

        public int BondAccountId { get; set; }

        public string Note { get; set; } = "";

        public CustomerClass CustomerClass { get; set; } = null!;

        public InstallationType InstallationType { get; set; } = null!;

        public AccountItem ConectionAccount { get; set; } = null!;

        public AccountItem BondAccount { get; set; } = null!;

        public Currency Currency { get; set; } = null!;

        public Company Company { get; set; } = null!;
    }
}

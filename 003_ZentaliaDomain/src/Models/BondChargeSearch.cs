/*
 * Bond charge filter by customer class, installation type, currency, installation and bond
 * accounts, company and account type; CreatingDate starts at Consts.MIN_DATE.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class BondChargeSearch : BasicSearchModel
    {
        public int CustomerClassId { get; set; }

        public int InstallationTypeId { get; set; }

        public int CurrencyId { get; set; }

        public int InstallationAccountId { get; set; }

        public int BondAccountId { get; set; }

        public int CompanyId { get; set; }

        public int AccountTypeId { get; set; }

        /// <summary>
        /// Search by active when add new
        /// </summary>
        public DateTime CreatingDate { get; set; } = Consts.MIN_DATE;
    }
}

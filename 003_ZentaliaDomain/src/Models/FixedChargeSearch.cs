/*
 * Fixed charge filter by currency, division and company; IsShowAll starts true and CreatingDate
 * starts at Consts.MIN_DATE.
 */
using System;

namespace Zentalia.Domain.Models
{
    public class FixedChargeSearch : BasicSearchModel
    {
        public int CurrencyId { get; set; }
        public int AccountDivisionId { get; set; }
        public int CompanyId { get; set; }
        public bool IsShowAll { get; set; } = true;
        /// <summary>
        /// Search by active when add new
        /// </summary>
        public DateTime CreatingDate { get; set; } = Consts.MIN_DATE;
    }
}

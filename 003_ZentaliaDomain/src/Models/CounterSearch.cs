/*
 * Counter filter by branch, status, currency, user and type, with include and exclude lists of
 * company and branch ids.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class CounterSearch : BasicSearchModel
    {
        public int BranchId { get; set; }
        public CounterStatus? CounterStatus { get; set; }
        public int CurrencyId { get; set; }
        public int UserId { get; set; }
        public int CounterTypeId { get; set; }
        public bool IgnoreUserGrant { get; set; }
        /// <summary>
        /// None of these four lists has an initializer, so each stays null until assigned.
        /// </summary>
        public List<int> CompanyIds { get; set; }
        public List<int> BranchIds { get; set; }
        public List<int> IgnoreCompanyIds { get; set; }
        public List<int> IgnoreBranchIds { get; set; }
    }
}

/*
 * Filter for billing installations by cycle, one or many billing ids, branch, a digital-bill flag
 * and a search option.
 */
using Zentalia.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class BillingInstallationSearchModel : BasicSearchModel
    {
        public int BillingCycleId { get; set; }
        public int BillingId { get; set; }
        /// <summary>
        /// This list has no initializer, so it stays null until a caller assigns one.
        /// </summary>
        public List<int> BillingIds { get; set; }
        public int BranchId { get; set; }
        public bool OnlyDigitalBill { get; set; }
        public BillingInstallationSearchOption Option { get; set; }
    }
}

/*
 * Ranks a company's debt types for payment. Each PaymentPriorityDetail maps a DebtTypeId to a
 * Priority, and the methods look up a weight, list ids or test acceptance.
 */
using System.Collections.Generic;
using System.Linq;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class PaymentPriority : ActiveBaseModel
    {
        [AuditData(ordering: 2)]
        public string Name { get; set; } = "";

        [AuditData(ordering: 3)]
        public string Note { get; set; } = "";

        [AuditData(ordering: 1)]
        public Company Company { get; set; }

        public int CompanyId { get; set; }

        public List<PaymentPriorityDetail> Details { get; set; }

        /// <summary>
        /// Returns 0 when Details is null, but Consts.NONPAY_PRIORITY when no detail has the id.
        /// Otherwise it returns the first match's Priority, so later duplicates are ignored.
        /// </summary>
        public int GetWeight(int debtTypeId)
        {
            if (Details == null) return 0;

            PaymentPriorityDetail d = Details.FirstOrDefault(x => x.DebtTypeId == debtTypeId);

            if (d == null) return Consts.NONPAY_PRIORITY;

            return d.Priority;
        }

        /// <summary>
        /// Returns every DebtTypeId, including those whose Priority is NONPAY_PRIORITY; a null
        /// Details gives an empty list.
        /// </summary>
        public List<int> GetAcceptedDivisions()
        {
            if (Details == null) return new List<int>();

            return Details.Select(x => x.DebtTypeId).ToList();
        }

        /// <summary>
        /// Returns true only when some detail has the id and a Priority other than NONPAY_PRIORITY;
        /// a null Details gives false through the == true test.
        /// </summary>
        public bool AcceptDebtType(int debtTypeId)
        {
            return Details?.Any(x => x.DebtTypeId == debtTypeId && x.Priority != Consts.NONPAY_PRIORITY) == true;
        }
    }
}

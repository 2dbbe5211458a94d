/*
 * Credit control detail filter with preset amount and due-day ranges, plus cycle, customer type
 * and status filters.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class CreditControlDetailSearch : BasicSearchModel
    {
        public int CreditControlId { get; set; }

        /// <summary>
        /// Both flags are nullable, so each can be left unset as well as true or false.
        /// </summary>
        public bool? IsIgnored { get; set; }

        public bool? IsSubmitedToCC { get; set; }

        /// <summary>
        /// If a caller sets nothing, the bounds stay at 30000 to 1000000 and due days at 1 to 14.
        /// </summary>
        public decimal FromAmount { get; set; } = 30000;

        public decimal ToAmount { get; set; } = 1000000;

        public int FromDueDay { get; set; } = 1;

        public int ToDueDay { get; set; } = 14;

        public int BillingCycleId { get; set; }

        public int CustomerTypeId { get; set; }

        public InstallationStatus? Status { get; set; }
    }
}

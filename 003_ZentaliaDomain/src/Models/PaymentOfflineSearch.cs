/*
 * Offline payment batch filter by an optional status and a branch id.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class PaymentOfflineSearch : BasicSearchModel
    {
        /// <summary>
        /// Status of batch
        /// </summary>
        public BatchPaymentStatus? Status { get; set; }

        public int BranchId { get; set; }
    }
}

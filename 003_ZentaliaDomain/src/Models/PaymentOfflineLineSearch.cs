using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Lines of one offline payment batch, with an optional result filter.
    /// </summary>
    public class PaymentOfflineLineSearch : BasicSearchModel
    {
        /// <summary>
        /// Result of batch - payment offline
        /// </summary>
        public PaymentOfflineLineResult? Result { get; set; }

        /// <summary>
        /// Long rather than int, matching the key type of the offline payment batch.
        /// </summary>
        public long PaymentOfflineId { get; set; }
    }
}

namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Reading positions of installations in one billing cycle.
    /// </summary>
    public class InstallationReadingPositionSearch : BasicSearchModel
    {
        /// <summary>
        /// Searching Billing Cycle
        /// </summary>
        public int BillingCycleId { get; set; }

        /// <summary>
        /// Searching Box Code (Starting with)
        /// </summary>
        public string BoxCode { get; set; }
    }
}

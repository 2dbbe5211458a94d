namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Printing positions of installations in one billing cycle.
    /// </summary>
    public class InstallationPrintingPositionSearch : BasicSearchModel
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

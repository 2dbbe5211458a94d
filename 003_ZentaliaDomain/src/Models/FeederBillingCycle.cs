namespace Zentalia.Domain.Models
{
    /// <summary>
    /// Feeder รอบบิล
    /// </summary>
    public class FeederBillingCycle : ActiveBaseModel
    {
        /// <summary>
        /// Get/Set Id ของ Feeder
        /// </summary>
        public int FeederId { get; set; }
        /// <summary>
        /// Get/Set Id ของ รอบบิล
        /// </summary>
        public int BillingCycleId { get; set; }

    }
}

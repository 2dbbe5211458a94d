/*
 * Queue message naming a single billing plan by its id.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class QueueBillingPlanModel
    {
        public int BillingPlanId { get; set; }
    }
}

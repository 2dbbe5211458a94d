/*
 * Queue messages that each carry one id: a billing for the starting, edit and run steps, or a
 * source id and type for installation title updates.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class QueueBillingStartingModel
    {
        public int BillingId { get; set; }
    }
    public class QueueInstallationTitleUpdateModel
    {

        public int SourceId { get; set; }
        public Enums.SourceType SourceType { get; set; }
    }
    public class QueueBillingEditModel
    {
        public int BillingId { get; set; }
    }
    public class QueueBillingRunModel
    {
        public int BillingId { get; set; }
    }
}

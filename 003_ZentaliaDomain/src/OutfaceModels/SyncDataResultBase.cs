/*
 * Failure flag and message, which SyncBillingDataResult inherits.
 */
namespace Zentalia.Domain.OutfaceModels
{
    public class SyncDataResultBase
    {
        public bool IsFailed { get; set; }
        public string FailedMessage { get; set; }
    }
}

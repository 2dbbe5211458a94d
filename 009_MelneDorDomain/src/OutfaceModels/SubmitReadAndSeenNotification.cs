/*
 * Lists notification ids with flags to mark them read or seen and to publish a CC notification.
 */
namespace MelneDor.Domain.OutfaceModels
{
    using System.Collections.Generic;

    public class SubmitReadAndSeenNotification
    {
        public List<long> Ids { get; set; }

        public bool SubmitRead { get; set; }

        public bool SubmitSeen { get; set; }

        public bool PublishCCNotification { get; set; }
    }
}

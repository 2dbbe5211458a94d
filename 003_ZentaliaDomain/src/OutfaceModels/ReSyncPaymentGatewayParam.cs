/*
 * Selects either everything through SyncAll or a list of consumer ids; the list starts null.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.OutfaceModels
{
    public class ReSyncPaymentGatewayParam
    {
        public bool SyncAll { set; get; }

        public List<int> ConsumerIds { set; get; }
    }
}

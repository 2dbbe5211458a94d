/*
 * Pairs an energy sold report request with its result rows, which start as an empty list.
 */
using System.Collections.Generic;

namespace Zentalia.DI.Domain.Models
{
    public class QueueEnergySoldReportSync : EnergySoldReportQueueRequestSync, IQueueSyncDataPayload<List<EnergySoldReportModel>>
    {
        public List<EnergySoldReportModel> Result { get; set; } = new List<EnergySoldReportModel>();
    }
}

/*
 * Search filter with a consumer id, two dates D1 and D2, and an optional notification status.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class BillGateWayNFSearchModel : BasicSearchModel
    {
        public int ConsumerId { get; set; }
        public DateTime D1 { get; set; }
        public DateTime D2 { get; set; }
        public NotificationStatus? Status { get; set; }
    }
}

/*
 * Channel group filter by company and branch, both held as long, and an optional group type.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models
{
    public class ConsumerChannelGroupSearch : BasicSearchModel
    {
        public long CompanyId { get; set; }
        public long BranchId { get; set; }
        public ConsumerChannelGroupType? Type { get; set; }
    }
}

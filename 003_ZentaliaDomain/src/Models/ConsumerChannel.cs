/*
 * Links a consumer to channel accounts. A ConsumerChannel header for each consumer and branch owns
 * a Details list of ConsumerChannelDetail rows. Each row points back through ConsumerChannelId and
 * names a ChannelId plus the account id, name and profile used on that channel.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class ConsumerChannel : ActiveBaseModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int ConsumerId { get; set; }
        public ConsumerChannelStatus Status { get; set; }
        public DateTime LastLinkDate { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new header can take details without a null check.
        /// </summary>
        public List<ConsumerChannelDetail> Details { get; set; } = new List<ConsumerChannelDetail>();
    }

    public class ConsumerChannelDetail : ActiveBaseModel
    {
        public ConsumerChannelDetail() { }
        /// <summary>
        /// Builds a detail from an outface ConsumerChannelModel by having Copier.CopyTo fill this
        /// new instance from source.
        /// </summary>
        public ConsumerChannelDetail(ConsumerChannelModel source)
        {
            Copier.CopyTo<ConsumerChannelModel, ConsumerChannelDetail>(source, this);
        }

        public int ConsumerChannelId { get; set; }
        public int ChannelId { get; set; }
        public string AccountId { get; set; }
        public string AccountName { get; set; }
        public string AccountProfile { get; set; }
        public DateTime Date { get; set; }
        public ConsumerChannelDetailStatus Status { get; set; }
        public string Note { get; set; }
    }

}

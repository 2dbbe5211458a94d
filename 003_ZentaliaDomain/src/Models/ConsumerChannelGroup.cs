/*
 * Models a named group of consumers. The header owns a Details list of ConsumerChannelGroupDetail
 * rows, and each row ties its GroupId to one consumer and one transformer. DetailsView holds
 * ConsumerChannelGroupModel items beside those rows.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.OutfaceModels;
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class ConsumerChannelGroup : ActiveBaseModel
    {
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        [AuditData("ConsumerChannelGroup", 0)]
        public string Name { get; set; }
        [AuditData("TotalConsumerGroup", 0)]
        public int TotalConsumer { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// A new group has the Consumer type unless it is set otherwise.
        /// </summary>
        public ConsumerChannelGroupType Type { get; set; } = ConsumerChannelGroupType.Consumer;
        /// <summary>
        /// Neither Details nor DetailsView has an initializer, so each is null until assigned.
        /// </summary>
        public List<ConsumerChannelGroupDetail> Details { get; set; }
        public List<ConsumerChannelGroupModel> DetailsView { get; set; }
    }

    public class ConsumerChannelGroupDetail : ActiveBaseModel
    {
        public int GroupId { get; set; }
        public int TransformerId { get; set; }
        public int ConsumerId { get; set; }
        public Transformer Transformer { get; set; }
        public Consumer Consumer { get; set; }
    }
}

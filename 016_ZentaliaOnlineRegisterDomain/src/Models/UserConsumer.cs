/*
 * Links a user to a consumer with a link date, status, default flag, metadata and an outface
 * model. ConsumerStatusChangeLog records consumer status changes per user.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using System;

namespace Zentalia.OnlineRegister.Domain.Models
{
    public class UserConsumer : ActiveBaseModel
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int ConsumerId { get; set; }
        public DateTime LinkedDate { get; set; }
        public UserConsumerStatus Status { get; set; }
        public string Note { get; set; }
        public bool IsDefault { get; set; }
        public string MetaData { get; set; }
        public UserConsumerOutfaceModel UserConsumerOutface { get; set; }

        /// <summary>
        /// Replaces the base Code/Name lookup, so a UserConsumer prints only its UserName, or null
        /// when that is unset.
        /// </summary>
        public override string ToString()
        {
            return UserName;
        }
    }

    public class ConsumerStatusChangeLog : ActiveBaseModel
    {
        public DateTime LogDate { get; set; }
        public int UserId { get; set; }
        public int ConsumerId { get; set; }
        public UserConsumerStatus Status { get; set; }
        public string Note { get; set; }

    }
}

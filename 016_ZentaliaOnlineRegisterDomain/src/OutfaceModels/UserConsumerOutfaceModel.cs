/*
 * Exposes a link between a user and a consumer, built by copying from either the entity or its
 * list model, with nested lists for related links and for the consumer's channels. Copying is
 * handed to Copier.CopyTo, so members are filled from the source by whatever rules that helper
 * applies.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.ListModels;
using Zentalia.OnlineRegister.Domain.Models;
using System;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class UserConsumerOutfaceModel
    {

        public UserConsumerOutfaceModel()
        {
        }

        public UserConsumerOutfaceModel(UserConsumer model)
        {
            Copier.CopyTo(model, this);
        }

        public UserConsumerOutfaceModel(UserConsumerListModel model)
        {
            Copier.CopyTo(model, this);

        }

        public int Id { get; set; }

        public bool Active { get; set; }

        public int UserId { get; set; }
        
        public int ConsumerId { get; set; }
        public string ConsumerCode { get; set; }
        public string ConsumerName { get; set; }

        
        public string UserName { get; set; }

        public string Phones { get; set; }
       
        /// <summary>
        /// Both dates are non-nullable, so an unset date holds DateTime.MinValue.
        /// </summary>
        public DateTime LinkedDate { get; set; }

       
        public DateTime UnLinkedDate { get; set; }

        public UserConsumerStatus Status { get; set; }

        /// <summary>
        /// A list of this same type, so models can nest to any depth.
        /// </summary>
        public List<UserConsumerOutfaceModel> UserConsumers { get; set; }

        public List<ConsumerChannelOutfaceModel> ConsumerChannels { get; set; }

    }

   

    public class ConsumerChannelOutfaceModel
    {
        public ConsumerChannelOutfaceModel()
        {
        }
        /// <summary>
        /// Copies a ConsumerChannel through Copier.CopyTo, like the user-consumer constructors
        /// above.
        /// </summary>
        public ConsumerChannelOutfaceModel(ConsumerChannel model)
        {
            Copier.CopyTo(model, this);
        }

        public int UserId { get; set; }
        public int ConsumerId { get; set; }
        public int ChannelId { get; set; }
        public string ChannelName{ get; set; }
        public string SocialAccountId { get; set; }
        public string SocialAccountName { get; set; }
        public string SocialProfile { get; set; }
        public ConsumerChannelStatus Status { get; set; }
    }
}

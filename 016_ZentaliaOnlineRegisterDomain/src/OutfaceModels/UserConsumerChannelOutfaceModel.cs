/*
 * Lists a user's name and phone with the channel accounts linked to them; each item gives the
 * account name, the channel id and the ChannelType.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    public class UserConsumerChannelOutfaceModel
    {
        public string Name { get; set; }
        public string Phone { get; set; }
        public List<UserConsumerChannelItemOutfaceModel> Items { get; set; }
    }
    public class UserConsumerChannelItemOutfaceModel
    {
        public string AccountName { get; set; }
        public int ChannelId { get; set; }
        public ChannelType ChannelType { get; set; }
    }
}

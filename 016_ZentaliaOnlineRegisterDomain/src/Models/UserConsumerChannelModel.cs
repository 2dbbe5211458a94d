using System.Collections.Generic;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.OutfaceModels;

namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// A consumer's channel group as a dialog shows it: the app user's name and phone with its
    /// channel items.
    /// </summary>
    public class UserConsumerChannelModel
    {
        public UserConsumerChannelModel(UserConsumerChannelOutfaceModel outface)
        {
            Name = outface?.Name;
            Phone = outface?.Phone;
        }

        public string Name { get; set; }
        public string Phone { get; set; }
        public List<UserConsumerChannelItemModel> ChannelItems { get; set; } = new List<UserConsumerChannelItemModel>();
    }

    /// <summary>
    /// One channel account of the group, with the channel's image.
    /// </summary>
    public class UserConsumerChannelItemModel
    {
        public UserConsumerChannelItemModel(UserConsumerChannelItemOutfaceModel outface)
        {
            AccountName = outface?.AccountName;
            ChannelId = outface?.ChannelId ?? 0;
            ChannelType = outface?.ChannelType ?? default(ChannelType);
        }

        public string AccountName { get; set; }
        public int ChannelId { get; set; }
        public ChannelType ChannelType { get; set; }
        public string ChannelImage { get; set; } = string.Empty;
    }
}

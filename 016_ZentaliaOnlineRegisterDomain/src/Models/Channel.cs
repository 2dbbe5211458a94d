/*
 * Stored channel entity with a code, name, ChannelType, owning company id and a raw SettingData
 * string.
 */
using Zentalia.OnlineRegister.Domain.Enums;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Channel : ActiveBaseModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public ChannelType Type { get; set; }
        public int CompanyId { get; set; }        
        public string SettingData { get; set; }        
    }
}

/*
 * Settings object that round-trips through JSON with Newtonsoft.Json. FromJson returns a new
 * default instance for null or empty input instead of deserializing, and ToJson serializes the
 * current instance.
 */
using Newtonsoft.Json;
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
namespace Zentalia.OnlineRegister.Domain.Models
{
    /// <summary>
    /// This object will be save in system settings table
    /// </summary>
    public class SystemSetting
    {
        public static SystemSetting FromJson(string json)
        {
            if(string.IsNullOrEmpty(json) is false)
                return JsonConvert.DeserializeObject<SystemSetting>(json);
            return new SystemSetting();
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

}

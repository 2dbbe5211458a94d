/*
 * Key-value setting entity scoped by Level and RefId. The AuditData attribute on Value carries the
 * label SettingData, and ToString returns the key's enum name.
 */
using Zentalia.OnlineRegister.Domain.Enums;
using Zentalia.OnlineRegister.Domain.Helpers;
namespace Zentalia.OnlineRegister.Domain.Models
{
    public class Setting : ActiveBaseModel
    {
        public SettingKey Key { get; set; }

        [AuditData("SettingData", 0)]
        public string Value { get; set; } = "";

        public string Note { get; set; } = "";
        public SettingLevel Level { get; set; }
        public int RefId { get; set; }
        public override string ToString()
        {
            return Key.ToString();
        }
    }
}

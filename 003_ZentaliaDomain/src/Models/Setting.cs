/*
 * Stores one setting as a string Value under a SettingKey, together with a SettingLevel and a
 * RefId.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;

namespace Zentalia.Domain.Models
{
    public class Setting : ActiveBaseModel
    {
        public SettingKey Key { get; set; }
        public SettingLevel Level { get; set; }
        public int RefId { get; set; }
        public string Value { get; set; } = "";
        public string Note { get; set; } = "";
    }
}

/*
 * Setting whose value is stored as text under a key and level, with an integer RefId alongside.
 */
using MelneDor.Domain.Enums;

namespace MelneDor.Domain.Models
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

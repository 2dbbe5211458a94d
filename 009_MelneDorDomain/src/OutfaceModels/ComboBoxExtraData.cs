/*
 * Describes the extra properties a combo box item can carry. Each has a key, display text, an
 * optional condition and a level that defaults to Global, all serialized under short JSON names.
 * Keys follow the pattern Ext_1, Ext_2 and so on.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using Newtonsoft.Json;

namespace MelneDor.Domain.OutfaceModels
{
    public class ComboboxExtraProperty
    {
        public static string GetKeyByNumber(int number)
        {
            return $"Ext_{number}";
        }

        [JsonProperty("key")]
        public string Key { get; set; } = string.Empty;

        [JsonProperty("disp")]
        public string Display { get; set; } = string.Empty;

        [JsonProperty("condt")]
        public Condition Condition { get; set; }

        [JsonProperty("level")]
        public ExtraPropertyLevel Level { get; set; } = ExtraPropertyLevel.Global;

        public static System.Collections.Generic.List<string> GetDefaultKeys()
        {
            // One key is built per allowed slot, numbered from 1 up to and including the constant.
            // With a constant of 3 the result is Ext_1, Ext_2, Ext_3, and with 0 or less it is an
            // empty list.
            int loops = ControlTypeConstans.AllowedExtraPropertiees;
            var returnValue = new System.Collections.Generic.List<string>();
            for (int i = 1; i <= loops; i++)
            {
                string key = GetKeyByNumber(i);
                returnValue.Add(key);
            }

            return returnValue;
        }

    }

    public class Condition
    {
        [JsonProperty("cTyp")]
        public ConditionType Type { get; set; } = ConditionType.None;

        [JsonProperty("cVal")]
        public string ConditionValue { get; set; } = string.Empty;
    }

}

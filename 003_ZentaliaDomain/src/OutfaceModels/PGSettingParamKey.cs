/*
 * Setting keys starting at 600. Value 600 equals SettingKey.PGGeneralSetting.
 */
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.OutfaceModels
{
    public enum PGSettingParamKey
    {
        PGGeneralSetting = 600,
        PGCurrencyModelSetting = 601,
    }

}

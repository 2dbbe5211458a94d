/*
 * Describes a power parameter entry by type, name, numeric value and note, and formats a value
 * together with the unit mapped to its PowerParam.
 */
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models;
using System.Globalization;

namespace Zentalia.DI.Domain.Entities;

public class PowerUnit : DIBaseEntity
{
    [AuditData(null, 1)]
    public PowerParam Type { get; set; }
    [AuditData(null, 2)]
    /// <summary>
    /// Eg: A, MV, Phase, MVA
    /// </summary>
    public string Name { get; set; } = string.Empty;
    /// <summary>
    /// Eg: 100 A, 230 V , 1 Phase, 100 MVA
    /// </summary>
    [AuditData(null, 3)]
    public decimal Value { get; set; }
    [AuditData(null, 4)]
    public string Note { get; set; } = string.Empty;

    /// <summary>
    /// Looks the unit up in PowerParamConstants.UnitMaps; with no value it returns the unit alone,
    /// which is null when the map lacks the key.
    /// </summary>
    public static string GetUnit(PowerParam param, decimal? value)
    {
        PowerParamConstants.UnitMaps.TryGetValue(param, out string unit);
        if (!value.HasValue) return unit;

        // Invariant culture, thousands separators and at most four decimals: 1234.5 gives
        // "1,234.5", and with a mapped unit "A" the result is "1,234.5 A"; an empty or missing
        // unit returns the number alone.
        string formatted = value.Value.ToString("#,##0.####", CultureInfo.InvariantCulture);
        return string.IsNullOrEmpty(unit) ? formatted : $"{formatted} {unit}";
    }

}

/*
 * An entity holding a transformer's code, phase, rating and voltages. Capacity and the voltages
 * are bare numbers whose units come from separate measure ids.
 */
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// A distribution transformer; T04Transformer copies its descriptive fields.
/// </summary>
public class Transformer : DIBaseEntity
{
    public string Code { get; set; } = string.Empty;
    public int Phase { get; set; }
    public decimal Capacity { get; set; }
    public int CapacityMeasureId { get; set; }
    /// <summary>
    /// Both voltages share VoltageMeasureId, so the low and high values are always given in one
    /// unit.
    /// </summary>
    public decimal LowVoltage { get; set; }
    public decimal HighVoltage { get; set; }
    public int VoltageMeasureId { get; set; }
    public int TransformerTypeId { get; set; }
    public TransformerOwner Owner { get; set; }
    public int TransformerLocationId { get; set; }
    public string TransformerLocationNumber { get; set; } = string.Empty;
}

/*
 * Holds one meter's readings within an energy purchase: meter code and class, previous and current
 * readings, multiplier and consumption, each carrying an AuditData attribute numbered 0 to 5, plus
 * the purchase and energy source ids it belongs to.
 */
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Models;

namespace Zentalia.DI.Domain.Entities;
// Detail record
public class EnergyPurchaseDetail : DIBaseEntity
{
    public int EnergyPurchaseId { get; set; }
    public int EnergySourceId { get; set; }
    [AuditData(null, 0)]
    public string MeterCode { get; set; }=string.Empty;
    [AuditData(null, 1)]
    public Enums.MeterClass MeterClass { get; set; }

    [AuditData(null, 2)]
    public decimal Previous { get; set; }

    [AuditData("MeterCurrentReading", 3)]
    public decimal Current { get; set; }

    [AuditData(null, 4)]
    public int Multiplier { get; set; }
    [AuditData("TotalUsage", 5)]
    public decimal Consumption { get; set; }
}

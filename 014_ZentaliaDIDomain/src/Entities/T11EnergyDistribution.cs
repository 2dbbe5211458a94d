/*
 * Holds one T11 energy distribution row for a commune and village: family and customer counts, low
 * and medium voltage sales with their distribution flags, and a note.
 */
using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Domain.Entities;

public class T11EnergyDistribution : ReportBaseModel
{
    [AuditData(null, 0)]
    public int TotalFamilies { get; set; }
    [AuditData("TotalUsedElectricFamilies",1)]
    public int TotalCustomer { get; set; }
    /// <summary>
    /// Gives the share of families served as a percentage, e.g. 45 customers of 60 families gives
    /// 75; it returns 0 when either count is 0, so a zero TotalFamilies never causes a division by
    /// zero.
    /// </summary>
    public decimal GetCustomerPercentage()
    {
        if(TotalCustomer == 0 || TotalFamilies==0)
            return decimal.Zero;

        return (decimal)TotalCustomer / (decimal)TotalFamilies * 100m;

    }
    public string Commune { get; set; }=string.Empty;
    public string Village { get; set; } = string.Empty;
    public string LocationCode { get; set; }=string.Empty;

    [AuditData(null, 4)]
    public bool IsLowVoltageDistributed { get; set; }
    [AuditData(null, 5)]
    public bool IsMediumVoltageDistributed { get; set; }
    [AuditData(null, 2)]
    public decimal LowVoltageEnergySold { get; set; }
    [AuditData(null, 3)]
    public decimal MediumVoltageEnergySold { get; set; }
    [AuditData(null, 6)]
    public string Note { get; set; } = string.Empty;
    /// <summary>
    /// Joins LocationCode and Village with a space, which yields a single space when both are
    /// empty.
    /// </summary>
    public override string ToString()
    {
        return LocationCode + " " + Village;
    }
}

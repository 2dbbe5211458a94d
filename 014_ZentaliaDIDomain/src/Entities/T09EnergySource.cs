/*
 * A report entity for one energy purchase source's agreement and connection data. Most fields
 * carry AuditData with Order values from 2 to 12 and, for several, a label that differs from the
 * property name.
 */
using System;
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Domain.Entities;

public class T09EnergySource : ReportBaseModel
{
    /// <summary>
    /// EnergyPurchaseSourceId, EnergyPurchaseSource and VoltageMeasureId have no AuditData
    /// attribute.
    /// </summary>
    public int EnergyPurchaseSourceId { get; set; }
    public string EnergyPurchaseSource { get; set; } = string.Empty;
    [AuditData(Order: 2)]
    public int EnergySourceTypeId { get; set; }
    /// <summary>
    /// The sign date is kept as a string, while CODDate is a DateTime.
    /// </summary>
    [AuditData("AgreementSignDate", Order: 9)]
    public string SignDate { get; set; } = string.Empty;
    [AuditData(Order: 10)]
    public DateTime CODDate { get; set; } 
    [AuditData(Order: 11)]
    public int Term { get; set; } = 0;
    [AuditData(Order: 3)]
    public decimal Voltage { get; set; }
    public int VoltageMeasureId { get; set; }
    [AuditData(Order: 4)]
    public int TotalConnection { get; set; }
    /// <summary>
    /// The FCR, NFCR and plain tariffs are all held as strings.
    /// </summary>
    [AuditData("FCRTariff", Order: 5)]
    public string FCRTariffkWh { get; set; } = string.Empty;
    [AuditData("NFCRTariff", Order: 6)]
    public string NFCRTariffkWh { get; set; } = string.Empty;
    [AuditData("Tariff", Order: 7)]
    public string TariffkWh { get; set; } = string.Empty;
    [AuditData("Currency", Order: 8)]
    public string CurrencyCode { get; set; } = string.Empty;
    [AuditData(Order: 12)]
    public string Note { get; set; } = string.Empty;
}

/*
 * Represents one T10 energy purchase report row: energy source, month, consumption in kWh and
 * kVar, tariff, total amount, currency and reference number, with its per-meter details. AuditData
 * attributes number the audited properties from 1 to 10, some also passing a name argument.
 */
using Zentalia.Base.Domain.Models;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Zentalia.DI.Domain.Entities;

public class T10EnergyPurchase : ReportBaseModel
{
    public int EnergySourceId { get; set; }
    [AuditData("TotalkWhConsumption", 9)]
    public decimal Consumption { get; set; }
    [AuditData("TotalkVarConsumption", 10)]
    public decimal ConsumptionkVar { get; set; }
    [AuditData("TotalPurchaseAmount", 6)]
    public decimal TotalAmount { get; set; }
    [AuditData(null, 5)]
    public decimal Tariff { get; set; }
    [AuditData(null, 1)]
    public int Month { get; set; }
    [AuditData(null, 2)]
    public string EnergySource { get; set; } = string.Empty;
    /// <summary>
    /// Unlike most properties here, MeterCode and EnergySourceId carry no AuditData attribute.
    /// </summary>
    public string MeterCode { get; set; }=string.Empty;
    [AuditData("Currency",4)]
    public string CurrencyCode { get; set; } = string.Empty;
    [AuditData(null, 7)]
    public string Note { get; set; } = string.Empty;
    [AuditData(null, 3)]
    public string RefNo { get; set; } = string.Empty;

    [AuditData(null, 8)]
    public List<EnergyPurchaseDetail> Details { get; set; }=new List<EnergyPurchaseDetail>();
}

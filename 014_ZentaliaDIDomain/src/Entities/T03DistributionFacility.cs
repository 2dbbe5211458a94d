/*
 * A report entity for one distribution facility's configuration: voltages, phase, cable, length
 * and start and end dates, plus a list of line records. Most fields carry an AuditData attribute
 * with an Order value, and some also pass a label that differs from the property name.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// T03 – Configuration data of distribution facilities
/// </summary>
public class T03DistributionFacility : ReportBaseModel
{
    public int DistributionId { get; set; }

    [AuditData(Order: 5)]
    public decimal Phase { get; set; }

    [AuditData(Order: 2)]
    public decimal LowVoltage { get; set; }

    /// <summary>
    /// The AuditData label here is "MediumVoltage", not the property name. Order values in this
    /// class run from 2 to 10, with no 1, and do not follow declaration order.
    /// </summary>
    [AuditData("MediumVoltage", Order: 3)]
    public decimal HighVoltage { get; set; }

    [AuditData(Order: 4)]
    public int VoltageMeasureId { get; set; }

    /// <summary>
    /// LineLength and DistributionId have no AuditData attribute.
    /// </summary>
    public decimal LineLength { get; set; }

    [AuditData("StartUseDate", Order: 8)]
    public DateTime StartDate { get; set; }

    [AuditData(Order: 6)]
    public int CableId { get; set; }

    [AuditData(Order: 7)]
    public int CableTypeId { get; set; }

    /// <summary>
    /// EndDate starts at Consts.MIN_DATE, while StartDate has no initializer and so starts at
    /// default(DateTime).
    /// </summary>
    [AuditData("EndUseDate", Order: 9)]
    public DateTime EndDate { get; set; } = Consts.MIN_DATE;

    [AuditData("Other", Order: 10)]
    public string Note { get; set; } = string.Empty;

    /// <summary>
    /// Lines starts as an empty list, so a new instance never holds null here.
    /// </summary>
    public List<T03DistributionFacilityLine> Lines { get; set; } = [];
}

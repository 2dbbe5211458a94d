/*
 * A report entity for one length record of a distribution facility: new and cumulative length, a
 * from and to date range, and a note, each tagged with AuditData Order 1 to 5.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// T03 – Configuration data of distribution facilities
/// </summary>
public class T03DistributionFacilityLine : ReportBaseModel
{
    /// <summary>
    /// DistributionFacilityId is the only property without an AuditData attribute.
    /// </summary>
    public int DistributionFacilityId { get; set; }

    [AuditData(Order: 1)]
    public decimal NewLength { get; set; }

    [AuditData(Order: 2)]
    public decimal CumulativeLength { get; set; }

    /// <summary>
    /// Both FromDate and ToDate start at Consts.MIN_DATE.
    /// </summary>
    [AuditData(Order: 3)]
    public DateTime FromDate { get; set; } = Consts.MIN_DATE;

    [AuditData(Order: 4)]
    public DateTime ToDate { get; set; } = Consts.MIN_DATE;

    [AuditData(Order: 5)]
    public string Note { get; set; } = string.Empty;
}

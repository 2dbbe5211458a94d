/*
 * A report entity for customer counts by customer type. TotalCustomer and Note carry AuditData
 * Order 0 and 1.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// T05 – Configuration data of the customers
/// </summary>
public class T05Customer : ReportBaseModel
{
    public int CustomerTypeId { get; set; }

    [AuditData(Order: 0)]
    public int TotalCustomer { get; set; }

    public int SuppliedPeriod { get; set; }

    [AuditData(Order: 1)]
    public string Note { get; set; } = string.Empty;
}

/*
 * A report entity for a distribution transformer's configuration. FromTransformer copies the
 * technical fields from a Transformer object, and ToString builds a short label from Code and
 * Phase. Only the use dates and Note carry AuditData attributes.
 */
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;
using Zentalia.DI.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// T04 – Configuration data of distribution transformer
/// </summary>
public class T04Transformer : ReportBaseModel
{
    public int RefId { get; set; }

    public int Phase { get; set; }

    public decimal Capacity { get; set; }

    public int CapacityMeasureId { get; set; }

    public DataSource Source { get; set; }

    public decimal LowVoltage { get; set; }

    public decimal HighVoltage { get; set; }

    public int VoltageMeasureId { get; set; }

    public int TransformerTypeId { get; set; }

    public TransformerOwner Owner { get; set; }

    public int TransformerLocationId { get; set; }

    [AuditData(Order: 1)]
    public DateTime StartUseDate { get; set; }

    /// <summary>
    /// EndUseDate starts at Consts.MIN_DATE, while StartUseDate starts at default(DateTime).
    /// </summary>
    [AuditData(Order: 2)]
    public DateTime EndUseDate { get; set; } = Consts.MIN_DATE;

    [AuditData(Order: 3)]
    public string Note { get; set; } = string.Empty;

    public string Code { get; set; } = string.Empty;

    public string TransformerLocationNumber { get; set; } = string.Empty;

    /// <summary>
    /// Nullable, and FromTransformer never assigns it.
    /// </summary>
    public Transformer? Transformer { get; set; }
    /// <summary>
    /// The label is Code with " [nP]" added only when Phase is positive. For example, Code "TR1"
    /// with Phase 3 gives "TR1 [3P]", and Phase 0 gives just "TR1".
    /// </summary>
    public override string ToString()
    {
        var s = Code;
        if (Phase > 0)
        {
            s += $" [{Phase}P]";
        }
        return s;
    }
    /// <summary>
    /// Copies twelve fields, with RefId taking dto.Id. Source, StartUseDate, EndUseDate, Note and
    /// the Transformer property are left as they were.
    /// </summary>
    public void FromTransformer(Transformer dto)
    {
        RefId = dto.Id;
        Code = dto.Code;
        Phase = dto.Phase;
        Capacity = dto.Capacity;
        CapacityMeasureId = dto.CapacityMeasureId;
        LowVoltage = dto.LowVoltage;
        HighVoltage = dto.HighVoltage;
        VoltageMeasureId = dto.VoltageMeasureId;
        TransformerTypeId = dto.TransformerTypeId;
        Owner = dto.Owner;
        TransformerLocationId = dto.TransformerLocationId;
        TransformerLocationNumber = dto.TransformerLocationNumber;
    }
}

/*
 * Two report entities for consumers served through a licensee: a summary row and its per-consumer
 * detail rows.
 */
using System;
using System.Collections.Generic;
using Zentalia.DI.Domain.Enums;
using Zentalia.Base.Domain.Constants;
using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// The summary row for one licensee, holding contact, tariff and currency text and its Details
/// list.
/// </summary>
public class T06LicenseeConsumer : ReportBaseModel
{
    public int LicenseeId { get; set; }
    public string LicenseeCode { get; set; } = string.Empty;
    public string LicenseeName { get; set; } = string.Empty;
    public int TotalConnection { get; set; }
    public string CurrencyCode { get; set; } = string.Empty;
    public string AddressText { get; set; } = string.Empty;
    public string Phone { get; set; } = string.Empty;
    /// <summary>
    /// The tariff is held as a string, not a number.
    /// </summary>
    public string TariffkWh { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;

    public string InstallationVoltage { get; set; } = string.Empty;
    /// <summary>
    /// Details starts as an empty list, never null.
    /// </summary>
    public List<T06LicenseeConsumerDetail> Details { get; set; } = new();
    public override string ToString()
    {
        // Joins code and name with one space, so an empty name leaves a trailing space.
        return LicenseeCode + " " + LicenseeName;
    }
}

/// <summary>
/// A detail row for one consumer of a licensee, with its connection, tariff and the transformer
/// that supplies it.
/// </summary>
public class T06LicenseeConsumerDetail : ReportBaseModel
{

    public int LicenseeId { get; set; }
    public string LicenseeCode { get; set; } = string.Empty;
    public string LicenseeName { get; set; } = string.Empty;
    public int ConsumerId { get; set; }
    public string Phone { get; set; } = string.Empty;
    public string AddressText { get; set; } = string.Empty;
    public int CustomerTypeId { get; set; }
    public int CustomerConnectionId { get; set; }
    public string CurrencyCode { get; set; } = string.Empty;
    public string ConsumerCode { get; set; } = string.Empty;
    public string ConsumerName { get; set; } = string.Empty;
    /// <summary>
    /// StartDate and EndDate have no initializer, so they start at default(DateTime) rather than
    /// Consts.MIN_DATE.
    /// </summary>
    public DateTime StartDate { get; set; } 
    public DateTime EndDate { get; set; } 
    public string TariffkWh { get; set; } = string.Empty;
    public int TransformerId { get; set; }
    public int TransformerPhase { get; set; }
    public TransformerOwner TransformerOwner { get; set; }
    public decimal Voltage { get; set; }
    public int VoltageMeasureId { get; set; }
    public string TransformerCode { get; set; } = string.Empty;

    /// <summary>
    /// Uses the same format as T04Transformer.ToString. TransformerCode "TR1" with TransformerPhase
    /// 1 gives "TR1 [1P]", and a phase of 0 or less gives just the code.
    /// </summary>
    public string TransformerDisplay(){
        var s = TransformerCode;
        if (TransformerPhase > 0){
            s += $" [{TransformerPhase}P]";
        }
        return s;
    }
}

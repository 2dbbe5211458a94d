/*
 * A stored address whose text parts default to empty strings rather than null, with two decimal
 * coordinates and a display text picked by ToString.
 */
using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Domain.Entities;

/// <summary>
/// A postal address; the location code points at the village, commune, district or province.
/// </summary>
public class Address : LongBaseModel
{
    public string ShortText { get; set; } = string.Empty;
    public string LongText { get; set; } = string.Empty;
    public string Room { get; set; } = string.Empty;
    public string Floor { get; set; } = string.Empty;
    public string Building { get; set; } = string.Empty;
    public string Street { get; set; } = string.Empty;
    public string Group { get; set; } = string.Empty;
    public string LocationCode { get; set; } = string.Empty;
    public string Province { get; set; } = string.Empty;
    public string District { get; set; } = string.Empty;
    public string Commune { get; set; } = string.Empty;
    public string Village { get; set; } = string.Empty;
    /// <summary>
    /// The coordinates default to 0, so an address saved without a position reads as 0, 0.
    /// </summary>
    public decimal Latitute { get; set; }
    public decimal Longtitute { get; set; }

    /// <summary>
    /// LongText wins when it is set, and otherwise ShortText is shown. An address with neither
    /// prints as an empty string.
    /// </summary>
    public override string ToString() => string.IsNullOrEmpty(LongText) ? ShortText : LongText;
}

/*
 * Shapes for bulk transformer work, built the same way as the licensee ones: a flat row model, an
 * inquiry made of detail entries, and a per-row result. The row holds numbers for phase, capacity
 * and the two voltages as well as text fields. The inquiry detail carries only text keys (code,
 * capacity measure, type, owner, location and branch) under short JSON names, so any matching of
 * rows goes by those texts and not by the numbers.
 */
using System.Collections.Generic;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Models;

/// <summary>
/// Full transformer row; RefId and the numeric fields default to 0 and the strings to empty.
/// </summary>
public class BulkOperationTransformerModel
{
    public int RefId { get; set; }
    public int Phase { get; set; }
    public decimal Capacity { get; set; }
    public decimal PrimaryVoltage { get; set; }
    public decimal SecondaryVoltage { get; set; }
    public string SerialNumber { get; set; } = string.Empty;
    public string CapacityMeasure { get; set; } = string.Empty;
    public string TransformerType { get; set; } = string.Empty;
    public string Owner { get; set; } = string.Empty;
    public string Location { get; set; } = string.Empty;
    public string LocationNumber { get; set; } = string.Empty;
    public string Branch { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;
}

public class BulkTransformerInqueryParam
{
    public List<BulkTransformerInqueryParamDetail> Details { get; set; } = new();
}

/// <summary>
/// Each text key is read and written under a short JSON name; "cM" keeps a capital M, so it must
/// match exactly.
/// </summary>
public class BulkTransformerInqueryParamDetail
{
    [System.Text.Json.Serialization.JsonPropertyName("c")]
    public string Code { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("cM")]
    public string CapacityMeasure { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("t")]
    public string TransformerType { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("o")]
    public string Owner { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("l")]
    public string Location { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("b")]
    public string Branch { get; set; } = string.Empty;
}

/// <summary>
/// Per-row outcome: "i" is the id, "c" echoes the code and "m" holds any error message.
/// </summary>
public class BulkTransformerInqueryResult
{
    [System.Text.Json.Serialization.JsonPropertyName("i")]
    public int Id { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("c")]
    public string Code { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("m")]
    public string ErrorMsg { get; set; } = string.Empty;
}

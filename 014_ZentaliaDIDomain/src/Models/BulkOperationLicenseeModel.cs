/*
 * Shapes for bulk licensee work: a flat row with code, name, phone, operation type, address and
 * note; an inquiry holding a list of code and operation-type pairs; and a per-row result that
 * carries an id, the code and an error message. The inquiry detail and the result use one- or
 * two-letter JSON names, so the JSON they read and write must use those names.
 */
using System.Collections.Generic;
using Zentalia.DI.Domain.Enums;

namespace Zentalia.DI.Domain.Models;

public class BulkOperationLicenseeModel
{
    public string Code { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Phone { get; set; } = string.Empty;
    public string OperationType { get; set; } = string.Empty;
    public string Address { get; set; } = string.Empty;
    public string Note { get; set; } = string.Empty;
}

public class BulkLicenseeInqueryParam
{
    public List<BulkLicenseeInqueryParamDetail> Details { get; set; } = new();
}

public class BulkLicenseeInqueryParamDetail
{
    /// <summary>
    /// System.Text.Json reads and writes this property as "c", and OperationType as "ot".
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("c")]
    public string Code { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("ot")]
    public string OperationType { get; set; } = string.Empty;
}

/// <summary>
/// One result per inquired code: Id is "i", Code is "c" and ErrorMsg is "m" in JSON.
/// </summary>
public class BulkLicenseeInqueryResult
{
    [System.Text.Json.Serialization.JsonPropertyName("i")]
    public int Id { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("c")]
    public string Code { get; set; } = string.Empty;

    [System.Text.Json.Serialization.JsonPropertyName("m")]
    public string ErrorMsg { get; set; } = string.Empty;
}

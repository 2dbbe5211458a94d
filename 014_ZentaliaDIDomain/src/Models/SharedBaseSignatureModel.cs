/*
 * Signature metadata: signer role, name and comment, the signature media id and URL, and the sign
 * date; the report-run variant adds nothing.
 */
using System;
namespace Zentalia.DI.Domain.Models;
public class BaseSignatureMetaModel
{
    public string SignerRole { get; set; } = string.Empty;
    public string SignatureMediaId { get; set; } = string.Empty;
    public string SignatureMediaUrl { get; set; } = string.Empty;
    public string SignerName { get; set; } = string.Empty;
    public string SignerComment { get; set; } = string.Empty;
    public DateTime SignDate { get; set; }
}

public class ReportRunSignatureMetaModel : BaseSignatureMetaModel
{

}

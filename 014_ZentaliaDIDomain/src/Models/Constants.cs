/*
 * Shared application constants: client credentials, the CORS policy name, the default biller id,
 * code and secret, and a semicolon as the default delimiter.
 */
namespace Zentalia.DI.Domain.Models;

public class Constants
{
    public const string CLIENT_ID = "<client-id>";
    public const string CLIENT_SECRET = "<client-secret>";
    public const string CORS_POLICY = "zentalia-di-api-c@rs";
    public const int DEFAULT_BILLER_ID = 1;
    public const string DEFAULT_BILLER_CODE = "SOLRAZO";
    public const string DEFAULT_BILLER_SECRET = "<biller-secret>";
    public const char DEFAULT_DELIMITER = ';';

}

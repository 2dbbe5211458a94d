/*
 * HTTP header names for the biller secret, the company id, the user name and details of the
 * client; all of them except User-Agent are X- headers.
 */
namespace Zentalia.DI.Domain.Models;

public class HttpHeaderConstants
{
    public const string BILLER_SECRET = "X-BillerSecret";

    public const string COMPANY_ID = "X-CompanyId";

    public const string CLIENT_USER_AGENT = "User-Agent";

    public const string CLIENT_HOSTNAME = "X-Client-HostName";

    public const string CLIENT_MAC_ADDRESS = "X-Client-MacAddress";

    public const string CLIENT_VERSION = "X-Version";

    public const string CLIENT_OS_VERSION = "X-OSVersion";

    public const string CLIENT_TIME = "X-Client-Time";

    public const string USERNAME = "X-Username";
}

/*
 * Column type and length constants used when defining database fields.
 */
namespace Zentalia.DI.Domain.Models;

public class DbFieldContants
{
    public const string MAX_NVARCHAR = "NVARCHAR(MAX)";
    public const int NVARCHAR_50 = 50;
    public const int NVARCHAR_200 = 200;
    public const int NVARCHAR_2K = 2000;
}

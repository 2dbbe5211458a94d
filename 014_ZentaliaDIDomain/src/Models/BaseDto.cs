
/*
 * Base data shape that pairs a company id with an id of any value type.
 */
namespace Zentalia.DI.Domain.Models;

public class BaseDto<Tstruct> where Tstruct : struct
{
    public int CompanyId { get; set; }
    public Tstruct Id { get; set; }
}

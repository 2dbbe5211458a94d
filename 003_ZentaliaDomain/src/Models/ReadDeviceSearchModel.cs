/*
 * Device search that adds only a nullable Blocked flag.
 */
namespace Zentalia.Domain.Models
{
    public class ReadDeviceSearchModel : BasicSearchModel
    {
        public bool? Blocked { get; set; }
    }
}

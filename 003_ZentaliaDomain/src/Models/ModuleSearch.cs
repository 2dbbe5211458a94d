/*
 * Module filter narrowed by one app id.
 */
namespace Zentalia.Domain.Models
{
    public class ModuleSearch : BasicSearchModel
    {
        public int AppId { get; set; }
    }
}

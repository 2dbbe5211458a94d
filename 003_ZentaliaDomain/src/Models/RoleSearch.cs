/*
 * Role filter by app id and a list of permission ids.
 */
using System.Collections.Generic;

namespace Zentalia.Domain.Models
{
    public class RoleSearch : BasicSearchModel
    {
        public int AppId { get; set; }
        public List<int> Permissions { get; set; }
    }
}

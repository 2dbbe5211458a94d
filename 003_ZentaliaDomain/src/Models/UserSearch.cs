/*
 * User filter by app, role and a user id list, with IncludeUngranted starting false.
 */
using System.Collections.Generic;


namespace Zentalia.Domain.Models
{
    public class UserSearch : BasicSearchModel
    {
        public int AppId { get; set; }
        public int RoleId { get; set; }
        public List<int> UserIds { get; set; }
        public bool IncludeUngranted { get; set; } = false;

    }
}

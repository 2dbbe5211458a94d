/*
 * List row for a role with an AppId, name and a Note that starts empty; built empty or from a
 * Role.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class RoleListModel : BaseListModel
    {
        public int AppId { get; set; }
        public string Name { get; set; }
        public string Note { get; set; } = "";

        public RoleListModel()
        {
        }

        public RoleListModel(Role role) : base(role)
        {
        }
    }
}

/*
 * Describes one permission node: a name, level, parent id, module, UI activator, API endpoint,
 * type, ordering position and note.
 */
namespace Zentalia.Domain.Models
{
    public class Permission : ActiveBaseModel
    {
        public string Name { get; set; } = "";

        public int Level { get; set; }

        public int ParentId { get; set; }

        public int ModuleId { get; set; }

        public string UiActivator { get; set; } = "";

        public string ApiEndPoint { get; set; } = "";

        public PermissionType PermissionType { get; set; }

        public int Ordering { get; set; }

        public string Note { get; set; } = "";
    }
}

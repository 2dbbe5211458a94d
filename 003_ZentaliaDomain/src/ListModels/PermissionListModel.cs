/*
 * List row for a permission with level, parent, module, type, UI activator, API endpoint and
 * ordering; built empty or from a Permission, Note starts empty.
 */
using Zentalia.Domain.Models;

namespace Zentalia.Domain.ListModels
{
    public class PermissionListModel : BaseListModel
    {
        public string Name { get; set; }
        public int Level { get; set; }
        /// <summary>
        /// Plain ints, so an unset ParentId or ModuleId reads as 0.
        /// </summary>
        public int ParentId { get; set; }
        public int ModuleId { get; set; }
        public PermissionType PermissionType { get; set; }
        public string UiActivator { get; set; }
        public string ApiEndPoint { get; set; }
        public int Ordering { get; set; }
        public string Note { get; set; } = "";

        public PermissionListModel()
        {
        }

        public PermissionListModel(Permission permission) : base(permission)
        {
        }
    }
}
